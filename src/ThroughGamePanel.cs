using UnityEngine;

/// <summary>
/// The in-run panel of a through (challenge) level.
/// </summary>
public class ThroughGamePanel : MonoBehaviour
{
}
