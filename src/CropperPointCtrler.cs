using UnityEngine;

/// <summary>
/// Marks the attach point on the player's rig where the monster cropper is held.
/// </summary>
public class CropperPointCtrler : MonoBehaviour
{
}
