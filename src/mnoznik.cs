/*
 * On start, seeds the mission targets if no mission set is stored yet, then shows the current set
 * number as the multiplier label, e.g. "multiplier: x3" for set 3.
 */
using UnityEngine;

public class mnoznik : MonoBehaviour {

	public GameObject mnoznikile;


	public void Start () {

		// GetInt gives 0 for a missing key, so seeding happens on first launch; each key is the
		// set number, a slot letter a, b or c, and l, as pauza_pokaz.ustawreszty reads them.
		if (PlayerPrefs.GetInt ("zestaw") == 0) {
			PlayerPrefs.SetInt("zestaw", 1);
			
			PlayerPrefs.SetInt ("1cl",1);
			
			PlayerPrefs.SetInt ("2al",2);
			PlayerPrefs.SetInt ("2cl",500);
			
			PlayerPrefs.SetInt ("3bl",5);
			
			PlayerPrefs.SetInt ("4al",1500);
			
			PlayerPrefs.SetInt ("5bl",10);
			
			PlayerPrefs.SetInt ("6cl",6000);
			
			PlayerPrefs.SetInt ("7al",15);
			
			PlayerPrefs.SetInt ("8bl",10000);
			PlayerPrefs.SetInt ("8cl",20);
			
			PlayerPrefs.SetInt ("10al",40);
	
			PlayerPrefs.SetInt ("11bl",15000);
			
			PlayerPrefs.SetInt ("12al",45);
			PlayerPrefs.SetInt ("12cl",20000);
			
			PlayerPrefs.SetInt ("13bl",80);
			
			PlayerPrefs.SetInt ("14al",30000);
			
			PlayerPrefs.SetInt ("15al",100);
			PlayerPrefs.SetInt ("15cl",50000);
			
			PlayerPrefs.SetInt ("16bl",150);
			
			PlayerPrefs.SetInt ("17al",80000);
			
			PlayerPrefs.SetInt ("18al",200);
			PlayerPrefs.SetInt ("18cl",120000);

			PlayerPrefs.SetInt ("20al",500);
			PlayerPrefs.SetInt ("20bl",1000000);
		}
		
		mnoznikile.GetComponent<GUIText>().text = "multiplier: x" + PlayerPrefs.GetInt("zestaw").ToString();

	}




}
