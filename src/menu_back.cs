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
		byte qwe = gdzie;
		
		if(qwe == 1){
			kamerabaza.GetComponent<Animation>().Play("kamera_misje_back");
			kamera.GetComponent<Animation>().Play("kamera_talerz");
				przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
		}else if(qwe == 2){
			kamerabaza.GetComponent<Animation>().Play("kamera_shop_back");
			kamera.GetComponent<Animation>().Play("kamera_talerz");
				przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
		}else if(qwe == 3){
			kamerabaza.GetComponent<Animation>().Play("kamera_scores_back");
			kamera.GetComponent<Animation>().Play("kamera_talerz");
				przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
		}else if(qwe == 4){
			kamerabaza.GetComponent<Animation>().Play("kamera_credits_back");
			kamera.GetComponent<Animation>().Play("kamera_talerz");
				przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
				// Credits text stays visible for a second so it leaves with the camera move rather
				// than vanishing first.
				yield return new WaitForSeconds(1);
				creditstext.SetActive(false);
		}else if(qwe == 5){
			kamerabaza.GetComponent<Animation>().Play("kamera_opcje_back");
			kamera.GetComponent<Animation>().Play("kamera_talerz");
				przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
		}
	}
}
