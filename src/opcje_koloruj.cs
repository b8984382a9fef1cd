/*
 * On start, colors the two option objects to mark the active one: when "tablet" is 0 slabo is
 * green and mocno red, otherwise the reverse.
 */
using UnityEngine;

public class opcje_koloruj : MonoBehaviour {

	public GameObject slabo;
	public GameObject mocno;


	public void Start ()
	{



		if (PlayerPrefs.GetInt ("tablet") == 0) {

			slabo.GetComponent<Renderer>().material.color = Color.green;
			mocno.GetComponent<Renderer>().material.color = Color.red;
				}
		else{
			mocno.GetComponent<Renderer>().material.color = Color.green;
			slabo.GetComponent<Renderer>().material.color = Color.red;

				}


	}


}
