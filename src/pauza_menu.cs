/*
 * On click, ends the paused run and returns to scene 0. It shows the black overlay, refreshes
 * mission progress, saves records and may advance the mission set, then after 0.6 s clears the
 * pause flag and sets "wylaczintro" before loading.
 */
using UnityEngine;
using System.Collections;

public class pauza_menu : MonoBehaviour {

	public GameObject wykrywaczzderze;
	public GameObject czarno;
	public IEnumerator  OnMouseDown () {

		game_czyzderzenie.wychodze = true; 

		czarno.SetActive(true);



		wykrywaczzderze.GetComponent<game_czyzderzenie>().ustawreszty();
		czyrekord();

	

		czyallmisjons();


		// This must come before the wait because pauza_pokaz left timeScale at 0, which would
		// stall WaitForSeconds.
		Time.timeScale = 1;
		yield return new WaitForSeconds     (0.6f);
	
		joy_kamera.pauza = false;
		PlayerPrefs.SetInt ("wylaczintro",1);
		Application.LoadLevel(0);




	
	}

	public void czyrekord()
	{
		if (gmisje.staryrecpktzal)
		PlayerPrefs.SetInt("recpoints", ((liczpkt.dystans + kasa.zebrane) * gra_mnoznik.ile));

		if (gmisje.staryrecdistzal)
		PlayerPrefs.SetInt("recdistance",liczpkt.dystans);
		
		PlayerPrefs.SetInt("recdistancetotal",PlayerPrefs.GetInt("recdistancetotal")+liczpkt.dystans);

	}

	public void czyallmisjons()
	{
		if (gmisje.done1 && gmisje.done2 && gmisje.done3 && game_czyzderzenie.zwiekszono == false)
			PlayerPrefs.SetInt("zestaw", PlayerPrefs.GetInt("zestaw") + 1);
		
	}




}
