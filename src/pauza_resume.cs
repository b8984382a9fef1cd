/*
 * Resumes a paused run with a 3-2-1 countdown. While it runs, nieklik blocks clicks and the pause
 * buttons and overlays are hidden. Afterwards they are restored, the pause flag is cleared, normal
 * time is set and the player's audio is unmuted.
 */
using UnityEngine;
using System.Collections;

public class pauza_resume : MonoBehaviour
{

	public GameObject black;
	public GameObject misje;
	public GameObject odliczanie;
	public GameObject misjeall;
	public GameObject pauza;
	public GameObject menu;
	public GameObject restart;
	public GameObject resume;
	public GameObject resumetext;
	public GameObject nieklik;
	public GameObject ziom;
	public IEnumerator OnMouseDown ()
	{


		nieklik.SetActive(true);

		menu.SetActive(false);
		pauza.SetActive(false);
		restart.SetActive(false);
		
		resume.GetComponent<GUITexture>().enabled=false;
		resumetext.GetComponent<GUIText>().enabled=false;
		
		// At 0.001 the run barely moves but scaled waits still advance, so each 0.0005 s wait
		// below lasts about 0.5 real seconds.
		Time.timeScale = 0.001f;

		black.GetComponent<GUITexture>().enabled=false;
		misjeall.SetActive(false);


		//do liczenia sie
		odliczanie.SetActive(true);
		odliczanie.GetComponent<GUIText>().text = "3";
		
		yield return new WaitForSeconds (0.0005f);
		odliczanie.GetComponent<GUIText>().text = "2";
		
		yield return new WaitForSeconds (0.0005f);
		odliczanie.GetComponent<GUIText>().text = "1";
		
		yield return new WaitForSeconds (0.0005f);
		odliczanie.SetActive(false);
	
		// black is deactivated with its texture re-enabled, so it is ready for pauza_pokaz to show
		// it on the next pause.
		black.SetActive(false);

		black.GetComponent<GUITexture>().enabled=true;
		misjeall.SetActive(true);

		menu.SetActive(true);
		pauza.SetActive(true);
		restart.SetActive(true);
		
		resume.GetComponent<GUITexture>().enabled=true;
		resumetext.GetComponent<GUIText>().enabled=true;

		
		joy_kamera.pauza = false;
		Time.timeScale = 1;

		nieklik.SetActive(false);
		
		ziom.GetComponent<AudioSource>().mute = false;


	}


}
