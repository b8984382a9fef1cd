/*
 * Every 2 seconds, destroys this object once it is more than 50 units behind ziom along z. The
 * loop runs while wykrywac stays true.
 */
using UnityEngine;
using System.Collections;

public class kasowaniedomu : MonoBehaviour {
	
	public bool wykrywac;
	public GameObject ziom;
	
	// Use this for initialization
	public void Start () {
		wykrywac = true;
		StartCoroutine(wykryj());
	}
	
	public IEnumerator  wykryj (){
		while(wykrywac){
		yield return new WaitForSeconds(2);
		if(gameObject.transform.position.z + 50 < ziom.transform.position.z)
		Destroy(gameObject);
		}
	}
}
