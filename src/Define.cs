using UnityEngine;

/// <summary>
/// Shared constants of the run.
/// </summary>
public static class Define
{
    public static readonly Vector3 LocalPositionZero = Vector3.zero;

    public static readonly Quaternion LocalRotateZeroQuat = Quaternion.identity;

    /// <summary>
    /// Layers that level objects are put on.
    /// </summary>
    public static class LayerCont
    {
        public static readonly int PickupLevelItem = LayerMask.NameToLayer("PickupLevelItem");
    }
}
