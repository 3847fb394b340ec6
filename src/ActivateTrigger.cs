using UnityEngine;

/// <summary>
/// A trigger in a level section that activates objects when the player passes it.
/// </summary>
public class ActivateTrigger : MonoBehaviour
{
}
