/*
 * On click, removes the polityka object and stores "polityka" as 1 so later starts skip it.
 */
using UnityEngine;

public class polityka_ok : MonoBehaviour {

public GameObject polityka;
	public void OnMouseDown () {

	Destroy(polityka);
	PlayerPrefs.SetInt("polityka",1);

		}
	
}
