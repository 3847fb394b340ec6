namespace Assets.Scripts.Common
{
    /// <summary>
    /// How a guide condition compares a number with its configured one. The conditions that hold
    /// it do not compare yet, so it names no comparison.
    /// </summary>
    public enum NumCompareType
    {
    }
}
