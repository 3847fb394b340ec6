/// <summary>
/// The player's score in the current run; setting it raises Image.OnSetPointsSuccess.
/// </summary>
public class ScoreManagerDataMgr
{
    private int _score;

    public int Score
    {
        get { return _score; }
        set
        {
            _score = value;
            if (Image.OnSetPointsSuccess != null)
            {
                Image.OnSetPointsSuccess();
            }
        }
    }
}
