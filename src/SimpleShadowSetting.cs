/*
 * Component holding a private Projector reference.
 */
using UnityEngine;

public class SimpleShadowSetting : MonoBehaviour
{
    private Projector _projector;

    private void OnEnable()
    {
    }
}
