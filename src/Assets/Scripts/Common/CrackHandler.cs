namespace Assets.Scripts.Common
{
    /// <summary>
    /// Called when a hidden value holder finds its value tampered with.
    /// </summary>
    public delegate void CrackHandler();
}
