/*
 * Handles the pickups the player's collider enters. Coins and stars add to the static zebrane
 * score, doubled while megajump is active. Each of three power-up tags adds a duration, loaded
 * from preferences, to its timer. It then starts that power-up's countdown coroutine if one is not
 * already running. The coroutines set and clear the static megajump, dublejump and jetpack flags
 * and show or hide their HUD counters. The jetpack timer drains only while fly.IsPressed is true
 * and the player has not collided, and each tick pushes the player's rigidbody upward.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class kasa : MonoBehaviour {
	
	[System.NonSerialized]
	public static int zebrane;
	public GameObject ilekasy;
	public AudioClip kasaaudio;
	public AudioClip staraudio;
	public AudioClip cashaudio;
	public AudioClip dubleaudio;
	public AudioClip jetaudio;
	
	
	public int megaczas;
	public int dubleczas;
	public float jetczas;
	
	public int megaczasplus;
	public int dubleczasplus;
	public float jetczasplus;
	
	public GameObject bonusinfo;
	
	
	[System.NonSerialized]
	public static bool megajump;
	[System.NonSerialized]
	public static bool dublejump;
	[System.NonSerialized]
	public static bool jetpack;
	
	public GameObject megainfo;
	public GameObject dubleinfo;
	public GameObject jetinfo;
	
	public GameObject megainfocz;
	public GameObject dubleinfocz;
	public GameObject jetinfocz;
	
	public GameObject ziom;
	
	public GameObject joyfly;
	public GameObject joyfly1;
	public GameObject joyfly2;

	// Use this for initialization
	public void Start () {
		// Statics keep their values across a scene reload, so the score and the power-up flags are
		// reset here.
		zebrane = 0;
		
		megaczas = 0;
		dubleczas = 0;
		jetczas = 0;
		
		// A missing key reads as 0, which makes that power-up end as soon as it starts.
		megaczasplus = PlayerPrefs.GetInt("megaczas");
		dubleczasplus = PlayerPrefs.GetInt("dubleczas");
		jetczasplus = PlayerPrefs.GetInt("jetczas");
		
		megajump = false;
		dublejump = false;
		jetpack = false;
	}
	
	public void OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "kasa")
		{
			// A coin is worth 1, or 2 during megajump.
			if(megajump)
			zebrane +=2;
			else
			zebrane ++;
			Destroy(other.gameObject);
			ilekasy.GetComponent<GUIText>().text = zebrane.ToString();
			GetComponent<AudioSource>().PlayOneShot(kasaaudio);
		}
		
		if(other.gameObject.tag == "star")
		{
			if(megajump)
			zebrane +=100;
			else
			zebrane +=50;
			Destroy(other.gameObject);
			ilekasy.GetComponent<GUIText>().text = zebrane.ToString();
			GetComponent<AudioSource>().PlayOneShot(staraudio);
			// Stars are also counted in gmisje.gwiazdy.
			gmisje.gwiazdy ++;
		}
		
		if(other.gameObject.tag == "megajump")
		{
			Destroy(other.gameObject);
			GetComponent<AudioSource>().PlayOneShot(cashaudio);
			bonusinfo.GetComponent<GUIText>().text = "DUBLE CASH!";
			bonusinfo.GetComponent<Animation>().Play("bonusinfo");
			// A second pickup while active only extends the timer; the running loop reads this
			// field each second, so no second coroutine is started.
			megaczas = megaczas + megaczasplus;
			if(megajump == false)
			StartCoroutine(megajumpgo());
		}
		
		if(other.gameObject.tag == "dublejump")
		{
			Destroy(other.gameObject);
			GetComponent<AudioSource>().PlayOneShot(dubleaudio);
			bonusinfo.GetComponent<GUIText>().text = "DUBLE JUMP!";
			bonusinfo.GetComponent<Animation>().Play("bonusinfo");
			dubleczas = dubleczas + dubleczasplus;
			if(dublejump == false)
			StartCoroutine(dublejumpgo());
		}
		
		if(other.gameObject.tag == "jetpack")
		{
			Destroy(other.gameObject);
			GetComponent<AudioSource>().PlayOneShot(jetaudio);
			bonusinfo.GetComponent<GUIText>().text = "JETPACK!";
			bonusinfo.GetComponent<Animation>().Play("bonusinfo");
			jetczas = jetczas + jetczasplus;
			// Shown rounded to two decimals, e.g. 2.345 shows as 2.35 (or 2.34, depending on float
			// representation).
			jetinfocz.GetComponent<GUIText>().text = (Mathf.Round(jetczas*100)/100).ToString();
			if(jetpack == false)
			StartCoroutine(jetpackgo());
		}
	}
	
	public IEnumerator  megajumpgo (){
		megajump = true;
		megainfocz.GetComponent<GUIText>().text = megaczas.ToString();
		megainfo.GetComponent<Animation>().Play("megaczas_poka");
		// Counts down in whole seconds, so a megaczas of 10 lasts about 10 s and then clears
		// megajump.
		while(megaczas > 0){
			yield return new WaitForSeconds(1);
			megaczas --;
			megainfocz.GetComponent<GUIText>().text = megaczas.ToString();
		}
		megainfo.GetComponent<Animation>().Play("megaczas_ukryj");
		megajump = false;
	}
	
	public IEnumerator  dublejumpgo (){
		dublejump = true;
		dubleinfocz.GetComponent<GUIText>().text = dubleczas.ToString();
		dubleinfo.GetComponent<Animation>().Play("dubleczas_poka");
		while(dubleczas > 0){
			yield return new WaitForSeconds(1);
			dubleczas --;
			dubleinfocz.GetComponent<GUIText>().text = dubleczas.ToString();
		}
		dubleinfo.GetComponent<Animation>().Play("dubleczas_ukryj");
		dublejump = false;
	}
	
	public IEnumerator  jetpackgo (){
		jetpack = true;
		jetinfocz.GetComponent<GUIText>().text = jetczas.ToString();
		jetinfo.GetComponent<Animation>().Play("jetczas_poka");
		joyfly.SetActive(true);
		joyfly.GetComponent<Animation>().Play("joyfly_poka");
		
		// Ticks every 0.1 s but subtracts only while the fly button is held. A jetczas of 3
		// therefore gives 30 pressed ticks of thrust.
		while(jetczas > 0){
			yield return new WaitForSeconds(0.1f);
			if(fly.IsPressed && biegnie.HasCollided == false){
				jetczas = jetczas - 0.1f;
				// From y = 60 upward the force is 200 - 2y, so y = 70 gives 60, y = 100 gives 0,
				// and above 100 it pushes down.
				if(ziom.transform.position.y >= 60)
				ziom.GetComponent<Rigidbody>().AddForce(ziom.transform.up * (200 - (ziom.transform.position.y * 2)));
				else
				ziom.GetComponent<Rigidbody>().AddForce(ziom.transform.up * 200);
				jetinfocz.GetComponent<GUIText>().text = (Mathf.Round(jetczas*100)/100).ToString();
			}
		}
		jetinfo.GetComponent<Animation>().Play("jetczas_ukryj");
		jetpack = false;
		joyfly.GetComponent<Animation>().Play("joyfly_schowaj");
		// Clears the fly press and restores joyfly1 and joyfly2 to their default visibility, so a
		// later jetpack starts unpressed.
		fly.IsPressed = false;
		joyfly1.SetActive(true);
		joyfly2.SetActive(false);
		
		// joyfly is deactivated 0.5 s after its joyfly_schowaj animation starts.
		yield return new WaitForSeconds(0.5f);
		joyfly.SetActive(false);
	}
}
