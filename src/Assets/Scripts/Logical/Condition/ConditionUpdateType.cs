namespace Assets.Scripts.Logical.Condition
{
    /// <summary>
    /// When a condition takes its progress.
    /// </summary>
    public enum ConditionUpdateType
    {
        AfterScore
    }
}
