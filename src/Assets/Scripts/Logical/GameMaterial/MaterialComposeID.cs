namespace Assets.Scripts.Logical.GameMaterial
{
    /// <summary>
    /// The compose panel's target; Max is no material, so it means none is selected.
    /// </summary>
    public enum MaterialComposeID
    {
        Max = byte.MaxValue,
    }
}
