using UnityEngine;

/// <summary>
/// Grants the one-time welcome bonus of 5000 coins.
/// </summary>
public class StartingBonus : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // "podarok" marks that the bonus was paid. Because HasKey is checked, and not its value,
        // deleting the key is the only way to grant the bonus again.
        if (PlayerPrefs.HasKey("podarok") == false)
        {
            // A missing "coins" key reads as 0, so a new player starts with 5000.
            PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + 5000);
            PlayerPrefs.SetInt("podarok", 1);
        }
        
    }

}
