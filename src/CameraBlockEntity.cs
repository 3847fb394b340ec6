using UnityEngine;

/// <summary>
/// A block in a level section that keeps the camera out of it; EBlockDirect is the side it blocks.
/// </summary>
public class CameraBlockEntity : MonoBehaviour
{
    public enum EBlockDirect
    {
    }
}
