/*
 * On click, buys one more second of megaczas from the bank at the current level times 13, e.g. 39$
 * to go from 3 to 4 seconds; if the bank is short, it plays brakkasy instead.
 */
using UnityEngine;

public class plusmega : MonoBehaviour {

	public GameObject ilosc;
	public GameObject koszt;
	public GameObject brakkasy;
	public GameObject bank;
	public void OnMouseDown () {
	
		if (PlayerPrefs.GetInt("bank") >= PlayerPrefs.GetInt("megaczas")*13)
		{
			PlayerPrefs.SetInt("megaczas", PlayerPrefs.GetInt("megaczas")+1);
			((TextMesh)ilosc.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("megaczas").ToString() + " seconds";
			((TextMesh)koszt.GetComponent(typeof(TextMesh))).text = (PlayerPrefs.GetInt("megaczas")*13).ToString() + "$";
			

			// The level is already raised here, so (level - 1) * 13 equals the price checked
			// above.
			PlayerPrefs.SetInt("bank",PlayerPrefs.GetInt("bank")-(PlayerPrefs.GetInt("megaczas")-1)*13);
			
			
			bank.GetComponent<GUIText>().text = PlayerPrefs.GetInt("bank").ToString() + "$";
			
			
		
		}
		else
		{
			
			brakkasy.GetComponent<Animation>().Play ("brakkasy");
			
		}

	}
}
