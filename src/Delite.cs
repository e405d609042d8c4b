/*
 * Destroys its own object when it enters a trigger whose collider is tagged "Del".
 */
using UnityEngine;

public class Delite : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Del")
        {
            Destroy(gameObject);
        }
    }
}
