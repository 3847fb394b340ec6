using UnityEngine;

/// <summary>
/// Marks a sprite that keeps its own depth, such as the stars of an equipment strip.
/// </summary>
public class UIStripEffectLink : MonoBehaviour
{
}
