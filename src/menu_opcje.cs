/*
 * Options button: plays kamera_lekko_buja and kamera_opcje, hides the menu buttons and sets gdzie
 * to 5 for menu_back.
 */
using UnityEngine;

public class menu_opcje : MonoBehaviour {
	
	public GameObject kamera;
	public GameObject kamerabaza;
	public GameObject przyciski;
	public GameObject opcje;
	
	public void OnMouseDown () {
		kamera.GetComponent<Animation>().Play("kamera_lekko_buja");
		kamerabaza.GetComponent<Animation>().Play("kamera_opcje");
		przyciski.GetComponent<Animation>().Play("menu_przyciski_ukryj");
		
		menu_back.gdzie = 5;
	}
}
