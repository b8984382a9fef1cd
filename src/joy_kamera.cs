/*
 * Moves a touch-driven joystick handle and turns its offset into one of four actions on a control
 * component. Each frame the handle moves by the touch movement since the previous frame, in
 * viewport units, and is clamped to the box joy_pole set around the touch. Its offset is
 * normalised so the box centre is 0 and its edges are ±0.5. Past ±0.4, or ±0.15 when
 * joy_pole.tablet is set, it fires jump, slizg, MoveLeft or MoveRight once and sets stop. That
 * blocks further movement and actions until joy_pole.poka clears stop on a new touch.
 */
using UnityEngine;

public class joy_kamera : MonoBehaviour {
	
	public GameObject ziom;
	public GameObject joypole;
	
	[System.NonSerialized]
	public static float minX = 0; 
	[System.NonSerialized]
	public static float maxX = 0; 
	[System.NonSerialized]
	public static float minY = 0; 
	[System.NonSerialized]
	public static float maxY = 0; 
	
	public Vector3 mousePosition;
	public Vector3 position;
	[System.NonSerialized]
	public static bool stop;
	[System.NonSerialized]
	public static bool stop2;
	public byte i;
	public GameObject kamerapod;
	public GameObject zderzenie;
	[System.NonSerialized]
	public static bool slizga;
	[System.NonSerialized]
	public static bool pauza;
	public control cos;
	[System.NonSerialized]
	public static Vector3 lastMousePosition;
	
	/// <summary>
	/// Follows the second touch whenever two or more fingers are down, otherwise the first. With no
	/// touches it returns the last stored mousePosition, so the delta in Update becomes zero.
	/// </summary>
	public Vector3 GetTouchPosition ()
	{
		if(Input.touchCount == 1)
			mousePosition = Input.GetTouch(0).position;
		if(Input.touchCount > 1)
			mousePosition = Input.GetTouch(1).position;
		
		return mousePosition;
	}
	
	// Update is called once per frame
	public void Update () {
		Vector3 delta = GetTouchPosition() - lastMousePosition;
		// Scales the pixel delta into viewport units so it matches the 0–1 coordinates joy_pole
		// uses for the clamp box.
		delta = Camera.main.ScreenToViewportPoint(delta);
		
		if(!biegnie.HasCollided && !stop && !stop2 && !pauza)
			transform.position += delta;
		// Clamping runs even when movement is blocked, keeping the handle inside the current box.
		position = transform.position;
		position.x =Mathf.Clamp(position.x, minX, maxX);
		position.y = Mathf.Clamp(position.y, minY, maxY);
		transform.position = position;
		
		
		// Refreshed every frame, so the next delta counts only new finger movement.
		lastMousePosition = GetTouchPosition ();
		if(!biegnie.HasCollided && !stop && !stop2)
		if(joy_pole.tablet == false){
		
		// Y is inverted: a value below -0.4 means the handle is in the top tenth of the box. With
		// minY 0.45 and maxY 0.545, y = 0.54 gives (0.09/0.095 - 0.5) * -1 ≈ -0.447, so jump
		// fires.
		if((((position.y - minY)/(maxY - minY)-0.5f)*-1) >= -0.4f){
		}else{
			if(stop == false){
				stop = true;
				cos = (control) joypole.GetComponent(typeof(control));
				cos.jump();
			}
		}
		
		if((((position.y - minY)/(maxY - minY)-0.5f)*-1) <= 0.4f){
		}else{
			if(stop == false){
				stop = true;
				cos = (control) joypole.GetComponent(typeof(control));
				cos.slizg();
			}
		}
		
		if((((position.x - minX)/(maxX - minX))-0.5f) >= -0.4f){
		}else{
			if(stop == false){
				stop = true;
				cos = (control) joypole.GetComponent(typeof(control));
				cos.MoveLeft();
			}
		}
			
		if((((position.x - minX)/(maxX - minX))-0.5f) <= 0.4f){
		}else{
			if(stop == false){
				stop = true;
				cos = (control) joypole.GetComponent(typeof(control));
				cos.MoveRight();
			}
		}
		
		}else{
			// The tablet branch uses ±0.15, so a handle only 35% of the way from the centre to the
			// box edge already triggers an action.
			if((((position.y - minY)/(maxY - minY)-0.5f)*-1) >= -0.15f){
			}else{
				if(stop == false){
					stop = true;
					cos = (control) joypole.GetComponent(typeof(control));
					cos.jump();
				}
			}
			
			if((((position.y - minY)/(maxY - minY)-0.5f)*-1) <= 0.15f){
			}else{
				if(stop == false){
					stop = true;
					cos = (control) joypole.GetComponent(typeof(control));
					cos.slizg();
				}
			}
			
			if((((position.x - minX)/(maxX - minX))-0.5f) >= -0.15f){
			}else{
				if(stop == false){
					stop = true;
					cos = (control) joypole.GetComponent(typeof(control));
					cos.MoveLeft();
				}
			}
				
			if((((position.x - minX)/(maxX - minX))-0.5f) <= 0.15f){
			}else{
				if(stop == false){
					stop = true;
					cos = (control) joypole.GetComponent(typeof(control));
					cos.MoveRight();
				}
			}
		}
	}
}
