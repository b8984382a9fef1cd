using UnityEngine;

/// <summary>
/// The collision detector: an obstacle ends the run, settles it and shows the end screen.
/// </summary>
public class game_czyzderzenie : MonoBehaviour {
	
	public GameObject koniec;
	
	[System.NonSerialized]
	public static bool tutorial;
	[System.NonSerialized]
	public static bool wychodze;
	[System.NonSerialized]
	public static bool zwiekszono;
	
	// The mission slots that count stars, as pauza_pokaz.ustawreszty shows them; every other slot
	// with a threshold counts points.
	static string[] gwiazdkowe = {"1c", "2a", "3b", "5b", "7a", "8c", "10a", "12a", "13b", "15a", "16b", "18a", "20a"};
	
	public void Start () {
		tutorial = false;
		wychodze = false;
		zwiekszono = false;
	}
	
	public void upmisje () {
		int zestaw = PlayerPrefs.GetInt("zestaw");
		gmisje.done1 = czyzrobiona(zestaw + "a");
		gmisje.done2 = czyzrobiona(zestaw + "b");
		gmisje.done3 = czyzrobiona(zestaw + "c");
	}
	
	/// <summary>
	/// A slot with no threshold ("2bl" is never seeded) has nothing to do and counts as done.
	/// </summary>
	bool czyzrobiona (string misja) {
		int prog = PlayerPrefs.GetInt(misja + "l");
		if (prog == 0)
			return true;
		if (System.Array.IndexOf(gwiazdkowe, misja) >= 0)
			return gmisje.gwiazdy >= prog;
		return (liczpkt.dystans + kasa.zebrane) * gra_mnoznik.ile >= prog;
	}
	
	/// <summary>
	/// Settles the run's totals before it is left; czyrekord and czyallmisjons read what it sets.
	/// </summary>
	public void ustawreszty () {
		upmisje();
		if ((liczpkt.dystans + kasa.zebrane) * gra_mnoznik.ile > PlayerPrefs.GetInt("recpoints"))
			gmisje.staryrecpktzal = true;
		if (liczpkt.dystans > PlayerPrefs.GetInt("recdistance"))
			gmisje.staryrecdistzal = true;
		PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") + kasa.zebrane);
	}
	
	public void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "przeszkoda" && !biegnie.HasCollided && !wychodze)
		{
			biegnie.HasCollided = true;
			biegnie.IsRunning = false;
			ustawreszty();
			
			if (gmisje.staryrecpktzal)
				PlayerPrefs.SetInt("recpoints", (liczpkt.dystans + kasa.zebrane) * gra_mnoznik.ile);
			if (gmisje.staryrecdistzal)
				PlayerPrefs.SetInt("recdistance", liczpkt.dystans);
			PlayerPrefs.SetInt("recdistancetotal", PlayerPrefs.GetInt("recdistancetotal") + liczpkt.dystans);
			
			// zwiekszono keeps the pause screen's buttons from raising the set again in this run.
			if (gmisje.done1 && gmisje.done2 && gmisje.done3 && !zwiekszono)
			{
				PlayerPrefs.SetInt("zestaw", PlayerPrefs.GetInt("zestaw") + 1);
				zwiekszono = true;
			}
			
			koniec.SetActive(true);
		}
	}
}
