/*
 * Holds IsPressed true while this object is pressed, swaps the idle and active joystick objects
 * and plays its sound.
 */
using UnityEngine;

[System.Serializable]
public class fly : MonoBehaviour
{
    [System.NonSerialized]
    public static bool IsPressed;

    public GameObject JoyIdle;

    public GameObject JoyActive;

    public virtual void Start()
    {
        IsPressed = false;
    }

    public virtual void OnMouseDown()
    {
        // A press after a collision is ignored, but a release always clears the flag, stops the
        // sound and restores the idle look.
        if (!biegnie.HasCollided)
        {
            IsPressed = true;
            GetComponent<AudioSource>().Play();
            JoyIdle.SetActive(false);
            JoyActive.SetActive(true);
        }
    }

    public virtual void OnMouseUp()
    {
        IsPressed = false;
        GetComponent<AudioSource>().Stop();
        JoyIdle.SetActive(true);
        JoyActive.SetActive(false);
    }
}
