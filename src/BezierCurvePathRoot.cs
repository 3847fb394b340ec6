using UnityEngine;

/// <summary>
/// The root of a bezier path that a camera can move along; NodeData is one point of the path.
/// </summary>
public class BezierCurvePathRoot : MonoBehaviour
{
    public struct NodeData
    {
    }
}
