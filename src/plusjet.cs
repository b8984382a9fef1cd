/*
 * On click, buys one more second of jetczas from the bank at the current level times 30, e.g. 90$
 * to go from 3 to 4 seconds; if the bank is short, it plays brakkasy instead.
 */
using UnityEngine;

public class plusjet : MonoBehaviour {

	public GameObject ilosc;
	public GameObject koszt;
	public GameObject brakkasy;
	public GameObject bank;

	public void OnMouseDown () {
	
		if (PlayerPrefs.GetInt("bank") >= PlayerPrefs.GetInt("jetczas")*30)
		{
			PlayerPrefs.SetInt("jetczas", PlayerPrefs.GetInt("jetczas")+1);
			((TextMesh)ilosc.GetComponent(typeof(TextMesh))).text = PlayerPrefs.GetInt("jetczas").ToString() + " seconds";
			((TextMesh)koszt.GetComponent(typeof(TextMesh))).text = (PlayerPrefs.GetInt("jetczas")*30).ToString() + "$";
			

			// The level is already raised here, so (level - 1) * 30 equals the price checked
			// above.
			PlayerPrefs.SetInt("bank",PlayerPrefs.GetInt("bank")-(PlayerPrefs.GetInt("jetczas")-1)*30);
			
			
			bank.GetComponent<GUIText>().text = PlayerPrefs.GetInt("bank").ToString() + "$";
			
			
			
		}
		else
		{
			
			brakkasy.GetComponent<Animation>().Play ("brakkasy");
			
		}
	}
}
