using UnityEngine;

/// <summary>
/// Opens the shop scene, scene 1, as soon as the object becomes active.
/// </summary>
public class SHOP : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
      // Scene indices follow the build order: 1 is the shop and 0 is the main screen.
      Application.LoadLevel(1);  
    }

   
}
