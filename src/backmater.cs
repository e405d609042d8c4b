/*
 * Applies the saved background choice. It reads "bavibor", writing 1 first if the key is missing,
 * and gives BackgroundObject's renderer the material numbered by that value, from 1 to 15.
 */
using UnityEngine;

public class backmater : MonoBehaviour
{
    public GameObject BackgroundObject;
    /// <summary>
    /// BackgroundMaterial1 to BackgroundMaterial15 pair with "bavibor" values 1 to 15. A stored
    /// value outside that range matches no test, so the renderer keeps whatever material it already
    /// had.
    /// </summary>
    public Material BackgroundMaterial1, BackgroundMaterial2, BackgroundMaterial3, BackgroundMaterial4, BackgroundMaterial5, BackgroundMaterial6, BackgroundMaterial7, BackgroundMaterial8, BackgroundMaterial9, BackgroundMaterial10, BackgroundMaterial11, BackgroundMaterial12, BackgroundMaterial13, BackgroundMaterial14, BackgroundMaterial15;

    // Start is called before the first frame update
    void Start()
    {
        // Writing the default before any read means a first run always takes the value-1 branch
        // and shows BackgroundMaterial1.
        if (!PlayerPrefs.HasKey("bavibor"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("bavibor", 1);

        }
        // These are separate ifs rather than else-ifs, so the key is read again for each test. At
        // most one matches, because each compares against a different number. Example: a stored 7
        // fails tests 1 to 6, assigns BackgroundMaterial7, and then fails tests 8 to 15 without
        // changing it.
        if (PlayerPrefs.GetInt("bavibor") == 1)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial1;
        }
        if (PlayerPrefs.GetInt("bavibor") == 2)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial2;
        }
        if (PlayerPrefs.GetInt("bavibor") == 3)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial3;
        }
        if (PlayerPrefs.GetInt("bavibor") == 4)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial4;
        }
        if (PlayerPrefs.GetInt("bavibor") == 5)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial5;
        }
        if (PlayerPrefs.GetInt("bavibor") == 6)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial6;
        }
        if (PlayerPrefs.GetInt("bavibor") == 7)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial7;
        }
        if (PlayerPrefs.GetInt("bavibor") == 8)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial8;
        }
        if (PlayerPrefs.GetInt("bavibor") == 9)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial9;
        }
        if (PlayerPrefs.GetInt("bavibor") == 10)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial10;
        }
        if (PlayerPrefs.GetInt("bavibor") == 11)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial11;
        }
        if (PlayerPrefs.GetInt("bavibor") == 12)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial12;
        }
        if (PlayerPrefs.GetInt("bavibor") == 13)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial13;
        }
        if (PlayerPrefs.GetInt("bavibor") == 14)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial14;
        }
        if (PlayerPrefs.GetInt("bavibor") == 15)
        {
            BackgroundObject.GetComponent<Renderer>().material = BackgroundMaterial15;
        }
    }

}
