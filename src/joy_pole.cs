/*
 * Places and arms the on-screen joystick that joy_kamera reads. When a touch begins inside
 * joystik_pole, it stores that point as joy_kamera's reference position, centres both stick
 * graphics on it and sets joy_kamera's clamp box around it. When every finger is lifted, the
 * graphics are hidden. Start reads the "tablet" preference into the static flag that picks
 * joy_kamera's trigger thresholds.
 */
using UnityEngine;

public class joy_pole : MonoBehaviour {
	
	public GameObject joystik;
	public GameObject joystik_obszar;
	public GUITexture joystik_pole;
	
	[System.NonSerialized]
	public static bool tablet;
	
	// Use this for initialization
	public void Start () {
	
		if(PlayerPrefs.GetInt("tablet") == 1)
			tablet = true;
		else
			tablet = false;
		// Clears a pause left over from the previous scene, since statics survive a level load, and
		// disarms the stick until a touch in this scene places it and its box.
		joy_kamera.pauza = false;
		joy_kamera.stop = true;
	}
	
	// Update is called once per frame
	public void Update () {
		if(Input.touchCount == 1){
			if(joystik_pole.HitTest(Input.GetTouch(0).position))
				if(Input.GetTouch(0).phase == TouchPhase.Began){
					// Seeding lastMousePosition with the touch point makes joy_kamera measure
					// movement from here, not from wherever the last finger was.
					joy_kamera.lastMousePosition = Input.GetTouch(0).position;
					poka ();
				}
		}
		// With two or more touches, only the second is tested, the same touch joy_kamera follows.
		if(Input.touchCount > 1){
			if(joystik_pole.HitTest(Input.GetTouch(1).position))
				if(Input.GetTouch(1).phase == TouchPhase.Began){
					joy_kamera.lastMousePosition = Input.GetTouch(1).position;
					poka ();
				}
		}
		
		if(Input.touchCount == 0){
			joystik.SetActive(false);
			joystik_obszar.SetActive(false);
		}
	}
	
	/// <summary>
	/// Does nothing once biegnie.HasCollided is set. The box spans ±0.065 of screen width and from
	/// 0.05 below to 0.045 above the touch. For example, (540, 960) on a 1080x1920 screen gives x
	/// 0.435–0.565 and y 0.45–0.545.
	/// </summary>
	public void poka (){
		if(biegnie.HasCollided == false){
		joy_kamera.stop = false;
		joy_kamera.stop2 = false;
		
		if(Input.touchCount == 1){
			joy_kamera.minX = (Input.GetTouch(0).position.x/Screen.width) - 0.065f;
			joy_kamera.maxX = Input.GetTouch(0).position.x/Screen.width + 0.065f;
			joy_kamera.minY = Input.GetTouch(0).position.y/Screen.height - 0.05f;
			joy_kamera.maxY = Input.GetTouch(0).position.y/Screen.height + 0.045f;
			
			Vector3 joyPos = joystik.transform.position;
			// Both graphics are placed at the touch point in 0–1 screen units, and their existing
			// z is kept.
			joyPos.x = Input.GetTouch(0).position.x/Screen.width;
			joyPos.y = Input.GetTouch(0).position.y/Screen.height;
			joystik.transform.position = joyPos;
			
			Vector3 obszarPos = joystik_obszar.transform.position;
			obszarPos.x = Input.GetTouch(0).position.x/Screen.width;
			obszarPos.y = Input.GetTouch(0).position.y/Screen.height;
			joystik_obszar.transform.position = obszarPos;
		}
		
		if(Input.touchCount > 1){
			joy_kamera.minX = (Input.GetTouch(1).position.x/Screen.width) - 0.065f;
			joy_kamera.maxX = Input.GetTouch(1).position.x/Screen.width + 0.065f;
			joy_kamera.minY = Input.GetTouch(1).position.y/Screen.height - 0.05f;
			joy_kamera.maxY = Input.GetTouch(1).position.y/Screen.height + 0.045f;
			
			Vector3 joyPos = joystik.transform.position;
			joyPos.x = Input.GetTouch(1).position.x/Screen.width;
			joyPos.y = Input.GetTouch(1).position.y/Screen.height;
			joystik.transform.position = joyPos;
			
			Vector3 obszarPos = joystik_obszar.transform.position;
			obszarPos.x = Input.GetTouch(1).position.x/Screen.width;
			obszarPos.y = Input.GetTouch(1).position.y/Screen.height;
			joystik_obszar.transform.position = obszarPos;
		}
		
		joystik.SetActive(true);
		joystik_obszar.SetActive(true);
		}
	}
}
