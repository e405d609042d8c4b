/*
 * Freezes game time as soon as it starts by setting timeScale to 0.
 */
using UnityEngine;
using TMPro;


public class Star : MonoBehaviour
{
    void Start()
    {
        
        Time.timeScale = 0f;
    }
}
