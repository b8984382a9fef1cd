/*
 * On click, stores "zalogowany" as 0, waits 0.3 s of scaled time, then quits the application.
 */
using UnityEngine;
using System.Collections;

public class quit : MonoBehaviour {

	public IEnumerator OnMouseDown () {

		PlayerPrefs.SetInt ("zalogowany",0);
		yield return new WaitForSeconds (0.3f);
		Application.Quit ();
	
		}
	public void Update () {
	
	}
}
