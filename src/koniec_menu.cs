/*
 * On click, shows czarno, restores normal time, clears the pause and loads scene 0 after 0.6 s
 * with "wylaczintro" set.
 */
using UnityEngine;
using System.Collections;

public class koniec_menu : MonoBehaviour {
	
	public GameObject czarno;
	
	public IEnumerator  OnMouseDown (){
		czarno.SetActive(true);
		Time.timeScale = 1;
		yield return new WaitForSeconds(0.6f);
		joy_kamera.pauza = false;
		PlayerPrefs.SetInt("wylaczintro", 1);
		Application.LoadLevel(0);
	}
}
