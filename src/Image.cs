using System;

/// <summary>
/// The run's score display; OnSetPointsSuccess runs after each points update.
/// </summary>
public static class Image
{
    public static Action OnSetPointsSuccess;
}
