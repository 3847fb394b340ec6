/*
 * A MonoBehaviour listing, as public serialized arrays, animation triggers, activate triggers and
 * transform records. ResetReuse is its public entry, with private steps for MonoBehaviour state
 * and positions.
 */
using UnityEngine;

public class LevelResetState : MonoBehaviour
{
    /// <summary>
    /// [System.Serializable] lets Unity save TransformData entries inside the TransformDatas array
    /// and show them in the Inspector.
    /// </summary>
    [System.Serializable]
    public class TransformData
    {
        public Transform Tf;
    }

    public MutilObjectAnimationTrigger[] MutilObjectAnimationTriggers;

    public ActivateTrigger[] ActivateTriggers;

    public TransformData[] TransformDatas;

    public void ResetReuse()
    {
    }

    private void ResetMonoBehaviour()
    {
    }

    private void ResetPosition()
    {
    }
}
