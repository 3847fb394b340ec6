/*
 * Ground-fire component whose only hook is Unity's trigger-enter callback.
 */
using UnityEngine;

public class FireWallGroundFireBehaviour : MonoBehaviour
{

    protected void OnTriggerEnter(Collider other)
    {
    }
	
}
