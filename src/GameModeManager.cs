/// <summary>
/// The mode of the current run: the friend that the run is chasing.
/// </summary>
public class GameModeManager
{
    public GoldRush.Score MainFriendSurpass = new GoldRush.Score();
}
