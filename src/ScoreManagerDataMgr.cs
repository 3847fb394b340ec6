/// <summary>
/// The player's score in the current run.
/// </summary>
public class ScoreManagerDataMgr
{
    public int Score;
}
