using UnityEngine;

/// <summary>
/// Returns to scene 0 as soon as the object becomes active.
/// </summary>
public class EXIT : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       // Scene 0 is also where background selection returns.
       Application.LoadLevel(0);
    }

}
