public partial class ScreenTapController
{
    /// <summary>
    /// One screen tap prompt shown by a QTEScreenTapItem.
    /// </summary>
    public class ScreenTapData
    {
    }
}
