/// <summary>
/// Static hooks for QTE statistics: entering, leaving and a perfect pass.
/// </summary>
public class QTEStatistics
{
    public static void OnEnterQTE()
    {
    }

    public static void OnLeaveQTE()
    {
    }

    public static void OnPerfectPass()
    {
    }
}
