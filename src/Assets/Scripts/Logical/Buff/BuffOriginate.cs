namespace Assets.Scripts.Logical.Buff
{
    /// <summary>
    /// Where a buff came from.
    /// </summary>
    public enum BuffOriginate
    {
    }
}
