/*
 * Runs the main menu's start-up and play button. Start clears the "restart" flag and stops the
 * screen from sleeping. Unless koniec_menu set "wylaczintro", it plays the intro animations and
 * resets "zalogowany". After 1 s it clears "wylaczintro", so a fresh entry to the menu plays the
 * intro again.
 */
using UnityEngine;
using System.Collections;

public class menu_play : MonoBehaviour {
	
	public GameObject kamerabaza;
	public GameObject przyciski;
	public GameObject rece;
	
	public AudioSource menumusic;
	public AudioSource slender;
	
	public GameObject bandit;
	public GameObject opcje;
	
	// Use this for initialization
	public IEnumerator  Start (){
		PlayerPrefs.SetInt("restart", 0);
		Screen.sleepTimeout = -1;
		if(PlayerPrefs.GetInt("wylaczintro") == 0){
			kamerabaza.GetComponent<Animation>().Play("kamera_intro");
			PlayerPrefs.SetInt("zalogowany", 0);
			przyciski.GetComponent<Animation>().Play("menu_przyciski_intro");
		}
		yield return new WaitForSeconds(1);
		PlayerPrefs.SetInt("wylaczintro", 0);
	}
	
	/// <summary>
	/// Stops the menu music, starts the other track and runs the play animations. Scene 1 loads 3 s
	/// after the click (0.5 + 0.9 + 1.6).
	/// </summary>
	public IEnumerator  OnMouseDown () {
		bandit.SetActive(true);
		opcje.SetActive(false);
			menumusic.GetComponent<AudioSource>().Stop();
			slender.GetComponent<AudioSource>().Play();
		przyciski.GetComponent<Animation>().Play("menu_przyciski_play");
		kamerabaza.GetComponent<Animation>().Play("kamera_play");
		yield return new WaitForSeconds(0.5f);
		rece.SetActive(false);
		yield return new WaitForSeconds(0.9f);
		GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1.6f);
		Application.LoadLevel(1);
	}
}
