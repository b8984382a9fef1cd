/*
 * Sets the static flag mozna while this trigger overlaps a collider tagged "rury" and clears it on
 * exit. Start resets it to false.
 */
using UnityEngine;

[System.Serializable]
public class game_czyslizg : MonoBehaviour
{
public static bool mozna;

public void Start ()
{
mozna = false;
}

public void  OnTriggerEnter ( Collider other   )
    {
      
      if(other.gameObject.tag == "rury")
      mozna = true;
      
      
     }
     
 public void  OnTriggerExit ( Collider other   )
    { 
      if(other.gameObject.tag == "rury")
      mozna = false;
           
     }
     
}
