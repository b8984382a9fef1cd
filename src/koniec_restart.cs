/*
 * On click, shows czarno, clears the pause and reloads the current scene after 0.6 s.
 */
using UnityEngine;
using System.Collections;

public class koniec_restart : MonoBehaviour {
	
	public GameObject wykrywaczzderze;
	public GameObject czarno;
	
	public IEnumerator  OnMouseDown (){
		czarno.SetActive(true);
		// WaitForSeconds uses scaled time, so with timeScale 0 the reload would never be reached.
		Time.timeScale = 1;
		yield return new WaitForSeconds(0.6f);
		joy_kamera.pauza = false;
		Application.LoadLevel(Application.loadedLevel);
	}
}
