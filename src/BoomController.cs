using UnityEngine;

/// <summary>
/// Marks a placement or trap that blows up; the destroy-monster pet skill kills only these.
/// </summary>
public class BoomController : MonoBehaviour
{
}
