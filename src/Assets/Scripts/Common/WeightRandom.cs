namespace Assets.Scripts.Common
{
    /// <summary>
    /// Weighted random pick among values. Its holders only create it so far.
    /// </summary>
    public class WeightRandom<T>
    {
    }
}
