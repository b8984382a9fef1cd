using UnityEngine;

/// <summary>
/// The run's mission state: its counters and which missions of the current set are done.
/// </summary>
public class gmisje : MonoBehaviour {
	
	[System.NonSerialized]
	public static int skoki;
	[System.NonSerialized]
	public static int gwiazdy;
	[System.NonSerialized]
	public static bool done1;
	[System.NonSerialized]
	public static bool done2;
	[System.NonSerialized]
	public static bool done3;
	[System.NonSerialized]
	public static bool staryrecpktzal;
	[System.NonSerialized]
	public static bool staryrecdistzal;
	
	// Statics outlive a level load, so every run starts from zero.
	public void Start () {
		skoki = 0;
		gwiazdy = 0;
		done1 = false;
		done2 = false;
		done3 = false;
		staryrecpktzal = false;
		staryrecdistzal = false;
	}
}
