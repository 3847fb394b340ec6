namespace Assets.Scripts.Logical.ControlFlow.CFCondition
{
    /// <summary>
    /// Conditions that CFConditionFactory builds.
    /// </summary>
    public enum CFConditionType
    {
        CDTime
    }
}
