using UnityEngine;

/// <summary>
/// Holds the node instances that an animation template places in a level section.
/// </summary>
public class LevelSceneNodeInstanceContainer : MonoBehaviour
{
}
