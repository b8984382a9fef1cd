/*
 * When the pause button is clicked, shows the black overlay, mutes the player's audio, raises the
 * joy_kamera pause flag and has game_czyzderzenie run upmisje. It then fills the three mission
 * labels with how much of each unfinished mission remains. The labels are written twice, before
 * and after a 0.17 s wait. Only after that is Time.timeScale set to 0, which freezes the run until
 * pauza_resume, pauza_restart or pauza_menu sets it back.
 */
using UnityEngine;
using System.Collections;

public class pauza_pokaz : MonoBehaviour {

	/// <summary>
	/// Object whose AudioSource is muted while paused.
	/// </summary>
	public GameObject ziom;
	public GameObject black;
	public GameObject misje;
	public GameObject wykrywaczzderze;
	/// <summary>
	/// Labels for mission slots 1 to 3. Each shows the remaining amount followed by " left", or is
	/// emptied once gmisje marks that slot done.
	/// </summary>
	public GameObject left1;
	public GameObject left2;
	public GameObject left3;




	public IEnumerator OnMouseDown () {

		black.SetActive(true);

		ziom.GetComponent<AudioSource>().mute = true;
		joy_kamera.pauza = true;
		wykrywaczzderze.GetComponent<game_czyzderzenie>().upmisje();

		 ustawreszty();
		// ustawreszty only writes labels for unfinished missions, so a finished or unused slot's
		// label is emptied instead of gaining another " left" on each pass.
		left1.GetComponent<GUIText>().text = gmisje.done1 ? "" : left1.GetComponent<GUIText>().text + " left";
		left2.GetComponent<GUIText>().text = gmisje.done2 ? "" : left2.GetComponent<GUIText>().text + " left";
		left3.GetComponent<GUIText>().text = gmisje.done3 ? "" : left3.GetComponent<GUIText>().text + " left";


		// The wait runs on scaled time, so it must come before timeScale drops to 0; the labels
		// are then rebuilt from the values current at that point.
		yield return new WaitForSeconds    (0.17f);

		ustawreszty();
		left1.GetComponent<GUIText>().text = gmisje.done1 ? "" : left1.GetComponent<GUIText>().text + " left";
		left2.GetComponent<GUIText>().text = gmisje.done2 ? "" : left2.GetComponent<GUIText>().text + " left";
		left3.GetComponent<GUIText>().text = gmisje.done3 ? "" : left3.GetComponent<GUIText>().text + " left";

		// Freezes physics and scaled-time waits; pauza_resume, pauza_restart and pauza_menu each
		// set the scale back.
		Time.timeScale = 0;


	}

	/// <summary>
	/// Writes the amount still needed for each unfinished mission of the current set into its
	/// label, as the PlayerPrefs target minus progress. Sets with no branch here, such as 9 and 19,
	/// leave the labels as they were.
	/// </summary>
	public void ustawreszty()
	{
		// zestaw is the current mission set, seeded to 1 by mnoznik and raised by czyallmisjons.
		int misj = PlayerPrefs.GetInt("zestaw");

		if (misj == 1)
		{
		
			// A gwiazdy-based target: with "1cl" at 1 and gwiazdy at 0, the label reads 1.
			if (gmisje.done3 == false) left3.GetComponent<GUIText>().text = ((PlayerPrefs.GetInt ("1cl"))-gmisje.gwiazdy).ToString();

		}
		
		if (misj == 2)
		{
			if (gmisje.done1 == false) left1.GetComponent<GUIText>().text = ((PlayerPrefs.GetInt ("2al"))-gmisje.gwiazdy).ToString();
			// A score-based target, where score = (dystans + zebrane) * ile. For "2cl" 500,
			// dystans 120, zebrane 30 and ile 2, the label reads 500 - 300 = 200.
			if (gmisje.done3 == false) left3.GetComponent<GUIText>().text = (PlayerPrefs.GetInt ("2cl")-((liczpkt.dystans + kasa.zebrane)*gra_mnoznik.ile)).ToString();
			
		}

		if (misj == 3)
		{
			if (gmisje.done2 == false) left2.GetComponent<GUIText>().text = ((PlayerPrefs.GetInt ("3bl"))-gmisje.gwiazdy).ToString();
			
		}

		if (misj == 4)
		{
			if (gmisje.done1 == false) left1.GetComponent<GUIText>().text = (PlayerPrefs.GetInt ("4al")-((liczpkt.dystans + kasa.zebrane)*gra_mnoznik.ile)).ToString();
			
		}

		if (misj == 5)
		{
			if (gmisje.done2 == false) left2.GetComponent<GUIText>().text = ((PlayerPrefs.GetInt ("5bl"))-gmisje.gwiazdy).ToString();
			
		}

		if (misj == 6)
		{
			if (gmisje.done3 == false) left3.GetComponent<GUIText>().text = (PlayerPrefs.GetInt ("6cl")-((liczpkt.dystans + kasa.zebrane)*gra_mnoznik.ile)).ToString();
			
		}

		if (misj == 7)
		{
			if (gmisje.done1 == false) left1.GetComponent<GUIText>().text = ((PlayerPrefs.GetInt ("7al"))-gmisje.gwiazdy).ToString();
			
		}
		
		if (misj == 8)
		{
			if (gmisje.done2 == false) left2.GetComponent<GUIText>().text = (PlayerPrefs.GetInt ("8bl")-((liczpkt.dystans + kasa.zebrane)*gra_mnoznik.ile)).ToString();
			if (gmisje.done3 == false) left3.GetComponent<GUIText>().text = ((PlayerPrefs.GetInt ("8cl")-gmisje.gwiazdy)).ToString();
			
		}

		if (misj == 10)
		{
			if (gmisje.done1 == false) left1.GetComponent<GUIText>().text =((PlayerPrefs.GetInt ("10al"))-gmisje.gwiazdy).ToString();
			
		}

		if (misj == 11)
		{
			if (gmisje.done2 == false) left2.GetComponent<GUIText>().text = (PlayerPrefs.GetInt ("11bl")-((liczpkt.dystans + kasa.zebrane)*gra_mnoznik.ile)).ToString();
			
		}

		if (misj == 12)
		{
			if (gmisje.done1 == false) left1.GetComponent<GUIText>().text = ((PlayerPrefs.GetInt ("12al"))-gmisje.gwiazdy).ToString();
			if (gmisje.done3 == false) left3.GetComponent<GUIText>().text = (PlayerPrefs.GetInt ("12cl")-((liczpkt.dystans + kasa.zebrane)*gra_mnoznik.ile)).ToString();
			
		}

		if (misj == 13)
		{
			if (gmisje.done2 == false) left2.GetComponent<GUIText>().text =(PlayerPrefs.GetInt ("13bl")-gmisje.gwiazdy).ToString();
			
		}

		if (misj == 14)
		{
			if (gmisje.done1 == false) left1.GetComponent<GUIText>().text =( PlayerPrefs.GetInt ("14al")-((liczpkt.dystans + kasa.zebrane)*gra_mnoznik.ile)).ToString();
			
		}

		if (misj == 15)
		{
			if (gmisje.done1 == false) left1.GetComponent<GUIText>().text = ((PlayerPrefs.GetInt ("15al"))-gmisje.gwiazdy).ToString();
			if (gmisje.done3 == false) left3.GetComponent<GUIText>().text =(PlayerPrefs.GetInt ("15cl")-((liczpkt.dystans + kasa.zebrane)*gra_mnoznik.ile)).ToString();
			
		}

		if (misj == 16)
		{
			if (gmisje.done2 == false) left2.GetComponent<GUIText>().text = ((PlayerPrefs.GetInt ("16bl"))-gmisje.gwiazdy).ToString();
			
		}
		if (misj == 17)
		{
			if (gmisje.done1 == false) left1.GetComponent<GUIText>().text = (PlayerPrefs.GetInt ("17al")-((liczpkt.dystans + kasa.zebrane)*gra_mnoznik.ile)).ToString();
			
		}

		if (misj == 18)
		{
			if (gmisje.done1 == false) left1.GetComponent<GUIText>().text = ((PlayerPrefs.GetInt ("18al"))-gmisje.gwiazdy).ToString();
			if (gmisje.done3 == false) left3.GetComponent<GUIText>().text = (PlayerPrefs.GetInt ("18cl")-((liczpkt.dystans + kasa.zebrane)*gra_mnoznik.ile)).ToString();
			
		}
		
		// Set 20 is the highest set with targets, so any higher zestaw matches no branch.
		if (misj == 20)
		{
			
			if (gmisje.done1 == false) left1.GetComponent<GUIText>().text = ((PlayerPrefs.GetInt ("20al"))-gmisje.gwiazdy).ToString();
			if (gmisje.done2 == false) left2.GetComponent<GUIText>().text = (PlayerPrefs.GetInt ("20bl")-((liczpkt.dystans + kasa.zebrane)*gra_mnoznik.ile)).ToString();
			
		}
	}

}
