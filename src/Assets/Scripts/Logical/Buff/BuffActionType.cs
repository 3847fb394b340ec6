namespace Assets.Scripts.Logical.Buff
{
    /// <summary>
    /// The kind of action a buff carries out.
    /// </summary>
    public enum BuffActionType
    {
    }
}
