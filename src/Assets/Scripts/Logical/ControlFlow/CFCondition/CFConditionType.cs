namespace Assets.Scripts.Logical.ControlFlow.CFCondition
{
    /// <summary>
    /// Conditions that CFConditionFactory builds without arguments.
    /// </summary>
    public enum CFConditionType
    {
        ClickJump,
        ClickPunch,
        ClickScreen,
        CDTime,
        HPAdded
    }
}
