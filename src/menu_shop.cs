/*
 * Shop button: plays kamera_lekko_buja and kamera_shop, hides the menu buttons and sets gdzie to 2
 * for menu_back.
 */
using UnityEngine;

public class menu_shop : MonoBehaviour {
	
	public GameObject kamera;
	public GameObject kamerabaza;
	public GameObject przyciski;
	
	public void OnMouseDown () {
		kamera.GetComponent<Animation>().Play("kamera_lekko_buja");
		kamerabaza.GetComponent<Animation>().Play("kamera_shop");
		przyciski.GetComponent<Animation>().Play("menu_przyciski_ukryj");
		
		menu_back.gdzie = 2;
	}
}
