/*
 * Opens the privacy policy page in the browser when clicked.
 */
using UnityEngine;

public class polityka_link : MonoBehaviour {
	
public void OnMouseDown () {

	Application.OpenURL("https://www.iubenda.com/privacy-policy/00000000");

		}

}
