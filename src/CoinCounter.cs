/*
 * Shows the PlayerPrefs integer "bank" followed by a dollar sign on the kasanapis GUIText when the
 * scene starts.
 */
using UnityEngine;

[System.Serializable]
public class CoinCounter : MonoBehaviour
{
    public UnityEngine.GameObject kasanapis;

    public virtual void Start()
    {
        kasanapis.GetComponent<GUIText>().text = UnityEngine.PlayerPrefs.GetInt("bank") + "$";
    }
}
