/*
 * Applies the saved player look. It reads "vibor", writing 1 first if the key is missing, and
 * gives PlayerObject's renderer the material numbered by that value, from 1 to 15.
 */
using UnityEngine;

public class mater : MonoBehaviour
{
    public GameObject PlayerObject;
    /// <summary>
    /// Material1 to Material15 pair with "vibor" values 1 to 15. Any other stored value matches no
    /// test and leaves the renderer's material as it was.
    /// </summary>
    public Material Material1,Material2,Material3,Material4,Material5,Material6,Material7,Material8,Material9,Material10,Material11,Material12,Material13,Material14,Material15;
    
    // Start is called before the first frame update
    void Start()
    {
        // Storing the default before reading makes a first run pick Material1.
        if (!PlayerPrefs.HasKey("vibor"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("vibor", 1);

        }
        // Each value gets its own if, and at most one matches. Example: a stored 12 skips tests 1
        // to 11, sets Material12, and skips tests 13 to 15.
        if (PlayerPrefs.GetInt("vibor") == 1)
        {
 PlayerObject.GetComponent<Renderer>().material = Material1;
        }
        if (PlayerPrefs.GetInt("vibor") == 2)
        {
 PlayerObject.GetComponent<Renderer>().material = Material2;
        }
        if (PlayerPrefs.GetInt("vibor") == 3)
        {
 PlayerObject.GetComponent<Renderer>().material = Material3;
        }
        if (PlayerPrefs.GetInt("vibor") == 4)
        {
 PlayerObject.GetComponent<Renderer>().material = Material4;
        }
        if (PlayerPrefs.GetInt("vibor") == 5)
        {
 PlayerObject.GetComponent<Renderer>().material = Material5;
        }
        if (PlayerPrefs.GetInt("vibor") == 6)
        {
 PlayerObject.GetComponent<Renderer>().material = Material6;
        }
        if (PlayerPrefs.GetInt("vibor") == 7)
        {
 PlayerObject.GetComponent<Renderer>().material = Material7;
        }
        if (PlayerPrefs.GetInt("vibor") == 8)
        {
 PlayerObject.GetComponent<Renderer>().material = Material8;
        }
        if (PlayerPrefs.GetInt("vibor") == 9)
        {
 PlayerObject.GetComponent<Renderer>().material = Material9;
        }
        if (PlayerPrefs.GetInt("vibor") == 10)
        {
 PlayerObject.GetComponent<Renderer>().material = Material10;
        }
        if (PlayerPrefs.GetInt("vibor") == 11)
        {
 PlayerObject.GetComponent<Renderer>().material = Material11;
        }
        if (PlayerPrefs.GetInt("vibor") == 12)
        {
 PlayerObject.GetComponent<Renderer>().material = Material12;
        }
        if (PlayerPrefs.GetInt("vibor") == 13)
        {
 PlayerObject.GetComponent<Renderer>().material = Material13;
        }
        if (PlayerPrefs.GetInt("vibor") == 14)
        {
 PlayerObject.GetComponent<Renderer>().material = Material14;
        }
        if (PlayerPrefs.GetInt("vibor") == 15)
        {
 PlayerObject.GetComponent<Renderer>().material = Material15;
        }
    }   

}
