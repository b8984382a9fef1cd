using UnityEngine;

/// <summary>
/// Weights of the landing roll that game_czywysoko draws, Random.Range(1, sum): the sum 17 gives
/// rolls 1 to 16, every case of its switch.
/// </summary>
public class game_artefakty : MonoBehaviour {
	
	[System.NonSerialized]
	public static int wysokiskokK = 9;
	[System.NonSerialized]
	public static int wysokiskokS = 6;
	[System.NonSerialized]
	public static int wysokiskokF = 2;
}
