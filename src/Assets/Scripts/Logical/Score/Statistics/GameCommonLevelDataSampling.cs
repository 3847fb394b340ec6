namespace Assets.Scripts.Logical.Score.Statistics
{
    /// <summary>
    /// Samples the data of a common level run for GameStatistics.
    /// </summary>
    public class GameCommonLevelDataSampling
    {
    }
}
