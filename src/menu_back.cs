/*
 * Back button for the main menu. It reads the static gdzie, which the missions, shop, scores,
 * credits and opcje buttons set to 1–5. It plays that section's return animation on kamerabaza,
 * kamera_talerz on kamera and menu_przyciski_pokaz on the buttons. Any other value, including the
 * initial 0, does nothing. gdzie is never cleared here, so a second press replays the same return.
 */
using UnityEngine;
using System.Collections;

public class menu_back : MonoBehaviour {
	
	public GameObject kamera;
	public GameObject kamerabaza;
	public GameObject przyciski;
	[System.NonSerialized]
	public static byte gdzie;
	
	public GameObject creditstext;
	
	public IEnumerator  OnMouseDown (){
		if(gdzie == 1){
			kamerabaza.GetComponent<Animation>().Play("kamera_misje_back");
			kamera.GetComponent<Animation>().Play("kamera_talerz");
				przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
		}else if(gdzie == 2){
			kamerabaza.GetComponent<Animation>().Play("kamera_shop_back");
			kamera.GetComponent<Animation>().Play("kamera_talerz");
				przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
		}else if(gdzie == 3){
			kamerabaza.GetComponent<Animation>().Play("kamera_scores_back");
			kamera.GetComponent<Animation>().Play("kamera_talerz");
				przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
		}else if(gdzie == 4){
			kamerabaza.GetComponent<Animation>().Play("kamera_credits_back");
			kamera.GetComponent<Animation>().Play("kamera_talerz");
				przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
				// The credits text stays active for 1 s while the return animation plays, then is
				// hidden.
				yield return new WaitForSeconds(1);
				creditstext.SetActive(false);
		}else if(gdzie == 5){
			kamerabaza.GetComponent<Animation>().Play("kamera_opcje_back");
			kamera.GetComponent<Animation>().Play("kamera_talerz");
				przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
		}
	}
}
