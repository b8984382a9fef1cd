/*
 * On start, removes this object if "polityka" was already accepted; otherwise it waits 5.6 s and
 * shows hn.
 */
using UnityEngine;
using System.Collections;

public class polityka : MonoBehaviour {

	public GameObject hn;
	public IEnumerator Start () {

		if (PlayerPrefs.GetInt ("polityka") > 0) {
			Destroy(gameObject);
				}
		else{

			yield return new WaitForSeconds(5.6f);
			hn.SetActive(true);
				}

	}
}
