namespace Assets.Scripts.Logical.Activity
{
    /// <summary>
    /// The state a sign-in day's award is shown in.
    /// </summary>
    public enum AwardState
    {
    }
}
