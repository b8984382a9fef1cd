/*
 * Ends a slide when this trigger leaves a "rury"-tagged collider: it plays the stand-up animation,
 * clears control.slizga and niewstawaj, and re-enables the zderzenie and cialo colliders.
 */
using UnityEngine;

[System.Serializable]
public class game_poslizgu : MonoBehaviour {
	public GameObject kamerapod;
	public GameObject koles;
	public GameObject zderzenie;
	[System.NonSerialized]
	public static bool niewstawaj;
	public GameObject cialo;
	void  OnTriggerEnter ( Collider other   ){
		if ((other.gameObject.tag == "rury")) niewstawaj = true;
	}

	void  OnTriggerExit ( Collider other   ){
		// Without an active slide, exiting leaves niewstawaj true.
		if (other.gameObject.tag == "rury" && control.slizga) {
			koles.GetComponent<Animator>().SetTrigger("k_slizg_up");
			control.slizga = false;
			niewstawaj = false;
			zderzenie.GetComponent<Collider>().enabled = true;
			cialo.GetComponent<Collider>().enabled = true;
		}
	}
}
