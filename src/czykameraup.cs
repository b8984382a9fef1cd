/*
 * Plays a camera-raise animation when the trigger meets an object tagged schody, and a lowering
 * animation when it leaves one.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class czykameraup : MonoBehaviour
{
    public UnityEngine.GameObject kameradogory;

    public bool IsWaiting;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "schody") kameradogory.GetComponent<Animation>().Play("kamerawgore_start");
    }

    /// <summary>
    /// Unity runs this as a coroutine; IsWaiting makes it ignore further exits for 2 s after the
    /// stop clip starts.
    /// </summary>
    public virtual IEnumerator OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "schody" && !IsWaiting)
        {
            IsWaiting = true;
            kameradogory.GetComponent<Animation>().Play("kamerawgore_stop");
            yield return new UnityEngine.WaitForSeconds(2);
            IsWaiting = false;
        }
    }
}
