/*
 * Shows or hides the on-screen arrow object strzalki, updates strzalkin's label to match, and
 * stores the choice in PlayerPrefs under czy_strzalki.
 */
using UnityEngine;

[System.Serializable]
public class buttons : MonoBehaviour
{
    public UnityEngine.GameObject strzalki;

    public UnityEngine.GameObject strzalkin;

    public virtual void Start()
    {
        // Only the value 1 acts here; for any other value, strzalki keeps its scene state and
        // strzalkin keeps its label.
        if (PlayerPrefs.GetInt("czy_strzalki") == 1)
        {
            strzalki.SetActive(true);
            ((GUIText)strzalkin.GetComponent(typeof(GUIText))).text = "Disable Buttons";
        }
    }

    public virtual void OnMouseDown()
    {
        // The toggle reads strzalki's own active state, not the stored value.
        if (strzalki.activeSelf)
        {
            strzalki.SetActive(false);
            ((GUIText)strzalkin.GetComponent(typeof(GUIText))).text = "enable Buttons";
            PlayerPrefs.SetInt("czy_strzalki", 0);
        }
        else
        {
            strzalki.SetActive(true);
            ((GUIText)strzalkin.GetComponent(typeof(GUIText))).text = "Disable Buttons";
            PlayerPrefs.SetInt("czy_strzalki", 1);
        }
    }

    public virtual void Update()
    {
    }
}
