using UnityEngine;

/// <summary>
/// Marks the root of the player's rig.
/// </summary>
public class RootPointCtrler : MonoBehaviour
{
}
