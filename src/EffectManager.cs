using Assets.Scripts.Common;
using UnityEngine;

/// <summary>
/// Plays effects by handle: the effect's model, Effect/<handle>, at a position and sized to its
/// range.
/// </summary>
public static class EffectManager
{
    public static void PlayEffect(uint handle, float range, Vector3 position)
    {
        GameObject effect = Global.CreateEffect("Effect/" + handle, null);
        effect.transform.position = position;
        effect.transform.localScale = Vector3.one * range;
    }
}
