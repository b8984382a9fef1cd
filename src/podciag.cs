using UnityEngine;

public class podciag : MonoBehaviour {

	public GameObject ziom;

	
	/// <summary>
	/// Gives the player an upward push each physics step while touching ground or stairs.
	/// </summary>
	public void OnTriggerStay (Collider other)
	{
		if(other.gameObject.tag == "grunt" || other.gameObject.tag == "schody")
		{
			// Applied only while airborne, so a grounded player is not pushed.
			if (game_czygrunt.czygrunt == false) //jest tylko po to zeby sie nie podciagalo tylko do gory w zajedaniu sciany 
			ziom.GetComponent<Rigidbody>().AddForce(ziom.transform.up * 55);
			
		}

	}


}
