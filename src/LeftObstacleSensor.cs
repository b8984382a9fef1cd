using UnityEngine;

[System.Serializable]
public class LeftObstacleSensor : MonoBehaviour
{
    [System.NonSerialized]
    public static bool jestobok;

    [System.NonSerialized]
    public static int ileobok;

    public virtual void Start()
    {
        jestobok = false;
        ileobok = 0;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // Counts what is inside across all three tags, so the flag clears only when the last leaves.
        if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "schody" || other.gameObject.tag == "grunt") jestobok = ++ileobok > 0;
    }

    public virtual void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "schody" || other.gameObject.tag == "grunt") jestobok = --ileobok > 0;
    }
}
