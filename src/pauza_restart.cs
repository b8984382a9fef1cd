/*
 * Restarts the run from the pause menu by reloading the current scene, after the same mission,
 * record and set updates as pauza_menu.
 */
using UnityEngine;
using System.Collections;

public class pauza_restart : MonoBehaviour {

	public GameObject wykrywaczzderze;
	public GameObject czarno;
	public IEnumerator  OnMouseDown () {


		game_czyzderzenie.wychodze = true;

		czarno.SetActive(true);

		wykrywaczzderze.GetComponent<game_czyzderzenie>().ustawreszty();
		czyrekord();

		czyallmisjons();
		Time.timeScale = 1;

		yield return new WaitForSeconds     (0.6f);

		joy_kamera.pauza = false;
		Application.LoadLevel (Application.loadedLevel);

	}

	public void czyrekord()
	{
		// Records are written only when gmisje's flags allow. The score is (dystans + zebrane) *
		// ile, e.g. (100 + 20) * 3 = 360, while the total distance grows on every exit.
		if (gmisje.staryrecpktzal)
			PlayerPrefs.SetInt("recpoints", ((liczpkt.dystans + kasa.zebrane) * gra_mnoznik.ile));

		if (gmisje.staryrecdistzal)
			PlayerPrefs.SetInt("recdistance",liczpkt.dystans);
		
		PlayerPrefs.SetInt("recdistancetotal",PlayerPrefs.GetInt("recdistancetotal")+liczpkt.dystans);
		
	}
	
	public void czyallmisjons()
	{
		// The set advances only when all three missions are done and zwiekszono is false.
		if (gmisje.done1 && gmisje.done2 && gmisje.done3 && game_czyzderzenie.zwiekszono == false)
			PlayerPrefs.SetInt("zestaw", PlayerPrefs.GetInt("zestaw") + 1);
		
	}






}
