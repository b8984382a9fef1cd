/*
 * Credits button: plays kamera_lekko_buja and kamera_credits, hides the menu buttons, activates
 * the credits text and sets gdzie to 4 for menu_back.
 */
using UnityEngine;

public class menu_credits : MonoBehaviour {
	
	public GameObject kamera;
	public GameObject kamerabaza;
	public GameObject przyciski;
	public GameObject creditstext;
	
	public void OnMouseDown () {
		kamera.GetComponent<Animation>().Play("kamera_lekko_buja");
		kamerabaza.GetComponent<Animation>().Play("kamera_credits");
		przyciski.GetComponent<Animation>().Play("menu_przyciski_ukryj");
		creditstext.SetActive(true);
		
		menu_back.gdzie = 4;
	}
}
