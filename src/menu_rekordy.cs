/*
 * Fills three TextMesh labels with the saved records: recpoints as a plain number, and recdistance
 * and recdistancetotal with " m" appended. Missing keys show 0.
 */
using UnityEngine;

public class menu_rekordy : MonoBehaviour {
	
	public GameObject rpoints;
	public GameObject rdistance;
	public GameObject rtdistance;
	// Use this for initialization
	public void Start () {
		((TextMesh) rpoints.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("recpoints").ToString();
		((TextMesh) rdistance.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("recdistance").ToString() + " m";
		((TextMesh) rtdistance.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("recdistancetotal").ToString() + " m";
	}
}
