namespace Assets.Scripts.Common
{
    /// <summary>
    /// Ring buffer of level data. The level code only declares its fields of this type so far.
    /// </summary>
    public class CircleBuffer<T>
    {
    }
}
