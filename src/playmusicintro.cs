using UnityEngine;

public class playmusicintro : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		// Starts the intro music on this object's AudioSource when the scene loads.
		GetComponent<AudioSource>().Play();
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
