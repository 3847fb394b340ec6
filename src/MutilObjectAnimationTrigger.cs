using UnityEngine;

/// <summary>
/// A trigger in a level section that plays the animations of several objects when the player
/// passes it.
/// </summary>
public class MutilObjectAnimationTrigger : MonoBehaviour
{
}
