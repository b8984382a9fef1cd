/*
 * Opens the developer's store page in the browser when this object is clicked.
 */
using UnityEngine;

public class moregames : MonoBehaviour {

	public void OnMouseDown () {

		Application.OpenURL ("https://play.google.com/store/apps/developer?id=ExampleGamesStudio");

	}

}
