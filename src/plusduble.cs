/*
 * On click, buys one more second of dubleczas from the bank at the current level times 14, e.g.
 * 42$ to go from 3 to 4 seconds; if the bank is short, it plays brakkasy instead.
 */
using UnityEngine;

public class plusduble : MonoBehaviour {

	public GameObject ilosc;
	public GameObject koszt;
	public GameObject brakkasy;
	public GameObject bank;

	public void OnMouseDown () {
	
	if (PlayerPrefs.GetInt("bank") >= PlayerPrefs.GetInt("dubleczas")*14)
	{
			PlayerPrefs.SetInt("dubleczas", PlayerPrefs.GetInt("dubleczas")+1);
			((TextMesh)ilosc.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("dubleczas").ToString() + " seconds";
			((TextMesh)koszt.GetComponent(typeof(TextMesh))).text = (PlayerPrefs.GetInt("dubleczas")*14).ToString() + "$";
			
			// The level is already raised here, so (level - 1) * 14 equals the price checked
			// above.
			PlayerPrefs.SetInt("bank",PlayerPrefs.GetInt("bank")-(PlayerPrefs.GetInt("dubleczas")-1)*14);
			
			
			bank.GetComponent<GUIText>().text = PlayerPrefs.GetInt("bank").ToString() + "$";
			
						
		}
		else
		{
			
			brakkasy.GetComponent<Animation>().Play ("brakkasy");
			
		}

	}
}
