/*
 * Shows the distance score. After a 0.5 s delay, every 0.2 s it sets the static dystans to the
 * player's z divided by 2 and truncated (z 101 gives 50) and displays it. Updates stop once
 * biegnie.HasCollided is set.
 */
using UnityEngine;
using System.Collections;

public class liczpkt : MonoBehaviour {
	
	[System.NonSerialized]
	public static int dystans;
	
	public GameObject gracz;
	// Use this for initialization
	public IEnumerator  Start (){
		dystans = 0;
		yield return new WaitForSeconds(0.5f);
		StartCoroutine(licz());
	}
	
	public IEnumerator  licz (){
		while(biegnie.HasCollided == false){
			yield return new WaitForSeconds(0.2f);
			dystans = (int) (gracz.transform.position.z / 2);
			gameObject.GetComponent<GUIText>().text = dystans.ToString();
		}
	}
}
