/*
 * Handles landing when this trigger touches ground or stairs. It ends the high-jump camera, sets
 * dotklo, and picks a landing animation. A hard fall gets a roll with an upward push and a
 * one-shot sound. Otherwise a random number, weighted by the artefact counts, chooses one of five
 * landing triggers. Leaving the surface clears dotklo.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class game_czywysoko : MonoBehaviour
{
	public GameObject gracz;
	public GameObject koles;
	public GameObject kamerapod;
	public GameObject kameramegaskok;
	public static bool dotklo;
	public AudioClip fikolek;

	 public void  OnTriggerEnter ( Collider other   )
    {
      if(other.gameObject.tag == "grunt" || other.gameObject.tag == "schody")
      
      {
       
       if (control.wysokiskok)
       {
       // Clearing the flag here makes the stop camera run only once per high jump.
       control.wysokiskok = false;
	   
       StartCoroutine(kamerastopskok());
	
      
       }
       
     
       
       
       dotklo = true;
       
       
       // The integer Random.Range excludes its maximum. A sum of 17 gives 1–16, which covers every
       // case. A smaller sum makes the higher variants unreachable, and values above 16 match no
       // case, so no landing trigger fires.
       var rzut = Random.Range(1,(game_artefakty.wysokiskokK+game_artefakty.wysokiskokS+game_artefakty.wysokiskokF));
       
       
       
       // A downward speed above 15 takes the roll branch and never uses rzut.
       if (gracz.GetComponent<Rigidbody>().velocity.y < -15)
       {
  	  	gracz.GetComponent<Rigidbody>().AddForce(gracz.transform.up * 400);  
  	  	koles.GetComponent<Animator>().SetTrigger("k_turlanie1");
  	  	
		// This check keeps the roll sound from stacking on itself.
		if(!(GetComponent<AudioSource>().isPlaying))
		GetComponent<AudioSource>().PlayOneShot(fikolek);
  	   
  	   	}
       
       else
       {
       
       	switch(rzut)
       	{
       	case 1:
       	case 2:
       	case 3:
       	case 4:
       	case 5:
       	case 6:
       	case 7:
       	case 8:
       		// Only the first landing variant increments this counter.
       		control.ilejestchowanych++;
       		koles.GetComponent<Animator>().SetTrigger("k_ladowanie1");
       	break;
       	
       	case 9:
       	case 10:
       	case 11:
       		koles.GetComponent<Animator>().SetTrigger("k_ladowanie2");
       	break;
       	
       	case 12:
       	case 13:
       	case 14:
       		koles.GetComponent<Animator>().SetTrigger("k_ladowanie3");
       	break;
       	
       	case 15:
       		koles.GetComponent<Animator>().SetTrigger("k_ladowanie4");
       	break;
       	
       	case 16:
       		koles.GetComponent<Animator>().SetTrigger("k_ladowanie5");
       	break;
       	}
       
   	}
       
      }
    }
    
    public void  OnTriggerExit( Collider other   )
    {
       if(other.gameObject.tag == "grunt" || other.gameObject.tag == "schody") 
      dotklo = false;
     
      
     }
public IEnumerator kamerastopskok() {
   			// When IsWaitingJumpCamera is set, the stop animation waits half a second before it
   			// plays.
   			if (control.IsWaitingJumpCamera)
   			yield return new WaitForSeconds(0.5f);
   			
   			kameramegaskok.GetComponent<Animation>().Play("kameraskok_stop");
   		
   		}   
 
}
