/*
 * Switches fourteen background icons, numbered 2 to 15, from their locked to their unlocked form
 * once the matching PlayerPrefs key ba2 to ba15 holds 1. Update re-checks every key each frame, so
 * an unlock takes effect while the scene is open, without a reload. The change only goes one way:
 * nothing here re-enables a locked icon, so a key that later holds another value leaves the icons
 * as they are.
 */
using UnityEngine;

public class icoback : MonoBehaviour
{
     /// <summary>
     /// Locked and unlocked objects pair up by number; there is no entry for 1, so background 1 has
     /// no locked state here.
     /// </summary>
     public GameObject BackgroundLockedIcon2,BackgroundLockedIcon3,BackgroundLockedIcon4,BackgroundLockedIcon5,BackgroundLockedIcon6,BackgroundLockedIcon7,BackgroundLockedIcon8,BackgroundLockedIcon9,BackgroundLockedIcon10,BackgroundLockedIcon11,BackgroundLockedIcon12,BackgroundLockedIcon13,BackgroundLockedIcon14,BackgroundLockedIcon15,BackgroundUnlockedIcon2,BackgroundUnlockedIcon3,BackgroundUnlockedIcon4,BackgroundUnlockedIcon5,BackgroundUnlockedIcon6,BackgroundUnlockedIcon7,BackgroundUnlockedIcon8,BackgroundUnlockedIcon9,BackgroundUnlockedIcon10,BackgroundUnlockedIcon11,BackgroundUnlockedIcon12,BackgroundUnlockedIcon13,BackgroundUnlockedIcon14,BackgroundUnlockedIcon15;

    // Update is called once per frame
    void Update()
    {
       // GetInt reads a missing key as 0, so an icon stays locked until its key is written as
       // exactly 1; any other value, such as 2, also leaves it locked.
       if (PlayerPrefs.GetInt("ba2") == 1)
   {
       BackgroundLockedIcon2.SetActive(false);
       BackgroundUnlockedIcon2.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba3") == 1)
   {
       BackgroundLockedIcon3.SetActive(false);
       BackgroundUnlockedIcon3.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba4") == 1)
   {
       BackgroundLockedIcon4.SetActive(false);
       BackgroundUnlockedIcon4.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba5") == 1)
   {
       BackgroundLockedIcon5.SetActive(false);
       BackgroundUnlockedIcon5.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba6") == 1)
   {
       BackgroundLockedIcon6.SetActive(false);
       BackgroundUnlockedIcon6.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba7") == 1)
   {
       BackgroundLockedIcon7.SetActive(false);
       BackgroundUnlockedIcon7.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba8") == 1)
   {
       BackgroundLockedIcon8.SetActive(false);
       BackgroundUnlockedIcon8.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba9") == 1)
   {
       BackgroundLockedIcon9.SetActive(false);
       BackgroundUnlockedIcon9.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba10") == 1)
   {
       BackgroundLockedIcon10.SetActive(false);
       BackgroundUnlockedIcon10.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba11") == 1)
   {
       BackgroundLockedIcon11.SetActive(false);
       BackgroundUnlockedIcon11.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba12") == 1)
   {
       BackgroundLockedIcon12.SetActive(false);
       BackgroundUnlockedIcon12.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba13") == 1)
   {
       BackgroundLockedIcon13.SetActive(false);
       BackgroundUnlockedIcon13.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba14") == 1)
   {
       BackgroundLockedIcon14.SetActive(false);
       BackgroundUnlockedIcon14.SetActive(true);
   }
   if (PlayerPrefs.GetInt("ba15") == 1)
   {
       BackgroundLockedIcon15.SetActive(false);
       BackgroundUnlockedIcon15.SetActive(true);
   }

    }
}
