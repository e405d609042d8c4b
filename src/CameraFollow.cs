/*
 * Each frame, puts the camera at the target's height, with x fixed at 0 and z at -10.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public GameObject CameraTarget;

    void Update()
    {
        transform.position = new Vector3(0,CameraTarget.transform.position.y,-10);
    }
}
