/// <summary>
/// The run's list of friends to reach: the score gap to the friend being chased, and whether its
/// UI has an animation pending.
/// </summary>
public class GodRushDamageListManager
{
    public delegate void DelegateUiAnimationPlayEnd();

    public event DelegateUiAnimationPlayEnd WaitUiAnimationPlayEndEvent;

    public bool IsNoDamageListUiTasks = true;

    public int RelReachScoreRank { get; private set; }

    public void SetRelReachScoreRank(int score)
    {
        RelReachScoreRank = score;
    }
}
