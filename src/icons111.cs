/*
 * Mirrors item ownership onto the shop icons: when one of PlayerPrefs keys b2 to b15 reads 1, the
 * matching locked icon is hidden and its unlocked icon shown. These are the flags the purchase
 * script sets on a sale, and polling in Update lets a purchase appear without reloading the scene.
 * Icons are never switched back to locked here.
 */
using UnityEngine;

public class icons111 : MonoBehaviour
{
    /// <summary>
    /// Fields pair by number with the b keys; item 1 has none, as it is owned from the start.
    /// </summary>
    public GameObject ItemLockedIcon2,ItemLockedIcon3,ItemLockedIcon4,ItemLockedIcon5,ItemLockedIcon6,ItemLockedIcon7,ItemLockedIcon8,ItemLockedIcon9,ItemLockedIcon10,ItemLockedIcon11,ItemLockedIcon12,ItemLockedIcon13,ItemLockedIcon14,ItemLockedIcon15,ItemUnlockedIcon2,ItemUnlockedIcon3,ItemUnlockedIcon4,ItemUnlockedIcon5,ItemUnlockedIcon6,ItemUnlockedIcon7,ItemUnlockedIcon8,ItemUnlockedIcon9,ItemUnlockedIcon10,ItemUnlockedIcon11,ItemUnlockedIcon12,ItemUnlockedIcon13,ItemUnlockedIcon14,ItemUnlockedIcon15;

    // Update is called once per frame
    void Update()
    {
       // Only exactly 1 unlocks. The purchase script seeds these keys to 0, and a key not yet
       // written also reads as 0, so the icon stays locked.
       if (PlayerPrefs.GetInt("b2") == 1)
   {
       ItemLockedIcon2.SetActive(false);
       ItemUnlockedIcon2.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b3") == 1)
   {
       ItemLockedIcon3.SetActive(false);
       ItemUnlockedIcon3.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b4") == 1)
   {
       ItemLockedIcon4.SetActive(false);
       ItemUnlockedIcon4.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b5") == 1)
   {
       ItemLockedIcon5.SetActive(false);
       ItemUnlockedIcon5.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b6") == 1)
   {
       ItemLockedIcon6.SetActive(false);
       ItemUnlockedIcon6.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b7") == 1)
   {
       ItemLockedIcon7.SetActive(false);
       ItemUnlockedIcon7.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b8") == 1)
   {
       ItemLockedIcon8.SetActive(false);
       ItemUnlockedIcon8.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b9") == 1)
   {
       ItemLockedIcon9.SetActive(false);
       ItemUnlockedIcon9.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b10") == 1)
   {
       ItemLockedIcon10.SetActive(false);
       ItemUnlockedIcon10.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b11") == 1)
   {
       ItemLockedIcon11.SetActive(false);
       ItemUnlockedIcon11.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b12") == 1)
   {
       ItemLockedIcon12.SetActive(false);
       ItemUnlockedIcon12.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b13") == 1)
   {
       ItemLockedIcon13.SetActive(false);
       ItemUnlockedIcon13.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b14") == 1)
   {
       ItemLockedIcon14.SetActive(false);
       ItemUnlockedIcon14.SetActive(true);
   }
   if (PlayerPrefs.GetInt("b15") == 1)
   {
       ItemLockedIcon15.SetActive(false);
       // Item 15, the last of the 2500-coin tier, follows the same rule.
       ItemUnlockedIcon15.SetActive(true);
   }

    }
}
