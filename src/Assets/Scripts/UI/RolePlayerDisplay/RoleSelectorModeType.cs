namespace Assets.Scripts.UI.RolePlayerDisplay
{
    /// <summary>
    /// Which roles a selection dialog offers.
    /// </summary>
    public enum RoleSelectorModeType
    {
        OnlyPrecious,
    }
}
