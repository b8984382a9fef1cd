/*
 * Loads the saved "zestaw" value into the static ile and shows it on this object's GUIText as "x"
 * followed by that value.
 */
using UnityEngine;

public class gra_mnoznik : MonoBehaviour {
	
	[System.NonSerialized]
	public static int ile;
	
	public void Start () {
		
		ile = PlayerPrefs.GetInt("zestaw");
		
		gameObject.GetComponent<GUIText>().text = "x" + PlayerPrefs.GetInt("zestaw");
	}
}
