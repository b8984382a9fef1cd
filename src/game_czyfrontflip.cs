/*
 * Sets IsAtWall while the trigger touches an object tagged murek or rury, and plays BounceSound
 * through kontrole's AudioSource on entry.
 */
using UnityEngine;

[System.Serializable]
public class game_czyfrontflip : MonoBehaviour
{
    public GameObject koles;

    public GameObject kamerapod;

    public GameObject kontrole;

    public AudioClip BounceSound;

    [System.NonSerialized]
    public static bool IsAtWall;

    public virtual void Start()
    {
        IsAtWall = false;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "murek" || other.gameObject.tag == "rury")
        {
            IsAtWall = true;
            kontrole.GetComponent<AudioSource>().PlayOneShot(BounceSound);
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
        // IsAtWall is a single flag, not a count, so leaving one such object clears it even if
        // another is still inside.
        if (other.gameObject.tag == "murek" || other.gameObject.tag == "rury") IsAtWall = false;
    }
}
