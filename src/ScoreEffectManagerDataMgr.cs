/// <summary>
/// The run's score effects.
/// </summary>
public class ScoreEffectManagerDataMgr
{
    public void BroadcastScoreEffectManager()
    {
    }
}
