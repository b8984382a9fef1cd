/*
 * Tracks whether the player is on the ground, using trigger contact with colliders tagged "grunt"
 * or "schody". Entering ground sets the static czygrunt flag, fades the wind sound down, resets
 * skokow to 2 when kasa.dublejump is set, resumes the running-camera animation and unmutes the
 * running sound. Leaving ground undoes these steps and fires a jump or vault animation. The two
 * fade coroutines check czygrunt, so each one stops once the flag flips and the other fade takes
 * over.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class game_czygrunt : MonoBehaviour
{
public static bool czygrunt;	
public GameObject koles;
public GameObject rekal;
public GameObject rekap;
public GameObject kamerabiegania;
public static float speedkam;
public AudioSource wieje;
public byte i;
public static byte skokow;
public AudioSource biegglos;

public void Start ()
{
czygrunt = false;
// Computed only here, once, so later changes to biegnie.speed do not reach speedkam.
speedkam = biegnie.speed / 5;
}

 public void OnTriggerEnter (Collider other)
{
	// This brace-less if guards the whole tag check below, so no ground contact is recorded while
	// biegnie.HasCollided is true.
	if (biegnie.HasCollided == false)
  
	if(other.gameObject.tag == "grunt" || other.gameObject.tag == "schody")
	{
	 
		czygrunt = true;
		StartCoroutine(niewiej());
		
		// Without dublejump, skokow keeps whatever value it already had.
		if(kasa.dublejump)
		skokow = 2;
		
		
		kamerabiegania.GetComponent<Animation>()["kamera_biegnie"].speed = speedkam;
		biegglos.GetComponent<AudioSource>().mute = false;
	   
     }

     
}

    public void OnTriggerExit(Collider other) {
    
	if(other.gameObject.tag == "grunt" || other.gameObject.tag == "schody") 
	{
		czygrunt = false;
		StartCoroutine(wiej());
		
		
		// IsAtWall picks the vault trigger over the plain jump when leaving the ground.
		if (game_czyfrontflip.IsAtWall == false)
		koles.GetComponent<Animator>().SetTrigger("k_skok");
		else
		koles.GetComponent<Animator>().SetTrigger("przelot_kangura");
		
		// Speed 0 freezes the camera animation on its current frame instead of rewinding it.
		kamerabiegania.GetComponent<Animation>()["kamera_biegnie"].speed = 0;
		biegglos.GetComponent<AudioSource>().mute = true;
	}
	
    }

public IEnumerator wiej()
{
	// Raises volume by 0.02 every 0.08 s, so going from 0 to 1 takes about 50 steps, roughly 4
	// seconds.
	while (!(wieje.GetComponent<AudioSource>().volume >=1) && czygrunt == false)
	{
	wieje.GetComponent<AudioSource>().volume = wieje.GetComponent<AudioSource>().volume + 0.02f;
	yield return new WaitForSeconds(0.08f);
	}
}

public IEnumerator niewiej()
{
	// Lowers volume by 0.02 per step, with waits of at least 0.01 s, and stops at 0.03 or below.
	while (!(wieje.GetComponent<AudioSource>().volume <=0.03f) && czygrunt)
	{
	wieje.GetComponent<AudioSource>().volume = wieje.GetComponent<AudioSource>().volume - 0.02f;
	yield return new WaitForSeconds(0.01f);
	}
}	
	
	
	
}
