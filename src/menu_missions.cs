/*
 * Missions button: plays kamera_lekko_buja and kamera_misje, hides the menu buttons and sets gdzie
 * to 1 so menu_back plays the matching return.
 */
using UnityEngine;

public class menu_missions : MonoBehaviour {
	
	public GameObject kamera;
	public GameObject kamerabaza;
	public GameObject przyciski;
	
	public void OnMouseDown () {
		kamera.GetComponent<Animation>().Play("kamera_lekko_buja");
		kamerabaza.GetComponent<Animation>().Play("kamera_misje");
		przyciski.GetComponent<Animation>().Play("menu_przyciski_ukryj");
		
		menu_back.gdzie = 1;
	}
	
	public void Update () {
	}
}
