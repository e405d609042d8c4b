/*
 * Shows the saved coin total, read every frame, as text.
 */
using UnityEngine;

using TMPro;

public class CoinCounter : MonoBehaviour
{
public GameObject sche;
    void Update()
    {
        sche.GetComponent<TextMeshProUGUI>().SetText(""+PlayerPrefs.GetInt("coins"));
       
    }
}
