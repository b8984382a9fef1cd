using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class RightObstacleSensor : MonoBehaviour
{
    [System.NonSerialized]
    public static bool jestobok;

    public virtual void Start()
    {
        jestobok = false;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // One flag serves all three tags, so leaving any of them clears it even while another is
        // still inside.
        if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "schody" || other.gameObject.tag == "grunt") jestobok = true;
    }

    public virtual void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "schody" || other.gameObject.tag == "grunt") jestobok = false;
    }
}
