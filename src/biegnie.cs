/*
 * Drives the runner forward and speeds it up over time. Start resets the shared static state and
 * starts IncreaseSpeed. While IsRunning is true, FixedUpdate writes speed into the rigidbody's z
 * velocity on each physics step. Every 10 s, IncreaseSpeed raises speed and rescales the running
 * sound's pitch, game_czygrunt.speedkam and five Animation components from it.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class biegnie : MonoBehaviour
{
    public GameObject kamera;

    [System.NonSerialized]
    public static bool IsRunning;

    [System.NonSerialized]
    public static bool IsSidewaysEnabled;

    [System.NonSerialized]
    public static byte Lane;

    public GameObject kamerapod;

    [System.NonSerialized]
    public static float speed;

    public GameObject kamerabiegnie;

    public GameObject kamerawgore;

    public GameObject recebiegnie;

    [System.NonSerialized]
    public static bool HasCollided;

    public GameObject bieg;

    public GameObject koles;

    public virtual void Start()
    {
        IsRunning = true;
        HasCollided = false;
        IsSidewaysEnabled = false;
        Lane = 2;
        speed = 5;
        StartCoroutine(IncreaseSpeed());
        // speed / 5 gives 1 at the starting speed of 5; this parameter is set once here and is not
        // updated by IncreaseSpeed.
        koles.GetComponent<Animator>().SetFloat("speed_biegu", speed / 5);
    }

    public virtual void FixedUpdate()
    {
        if (IsRunning)
        {
            // Only z is replaced, so gravity and sideways moves keep their x and y velocity.
            Vector3 velocity = GetComponent<Rigidbody>().velocity;
            velocity.z = speed;
            GetComponent<Rigidbody>().velocity = velocity;
        }
    }

    public virtual IEnumerator IncreaseSpeed()
    {
        // IsRunning is checked only before each wait, so if it turns false during the 10 s one
        // more pass still runs.
        while (IsRunning)
        {
            yield return new UnityEngine.WaitForSeconds(10);

            // In the tutorial, speed stays where it is, but the scales below are still rewritten.
            // Example: after the first 10 s, speed is 5.1, pitch 0.85, the four camera objects'
            // clips 1.02 and recebiegnie's clips about 1.13.
            if (!game_czyzderzenie.tutorial) speed += 0.1f;
            game_czygrunt.speedkam = speed / 5;
            bieg.GetComponent<AudioSource>().pitch = speed / 6;

            foreach (UnityEngine.AnimationState state in recebiegnie.GetComponent<Animation>())
            {
                state.speed = speed / 4.5f;
            }

            foreach (UnityEngine.AnimationState state in kamera.GetComponent<Animation>())
            {
                state.speed = speed / 5;
            }

            foreach (UnityEngine.AnimationState state in kamerabiegnie.GetComponent<Animation>())
            {
                state.speed = speed / 5;
            }

            foreach (UnityEngine.AnimationState state in kamerawgore.GetComponent<Animation>())
            {
                state.speed = speed / 5;
            }

            foreach (UnityEngine.AnimationState state in kamerapod.GetComponent<Animation>())
            {
                state.speed = speed / 5;
            }
        }
    }
}
