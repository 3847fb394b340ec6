/// <summary>
/// Debug switches of the game.
/// </summary>
public class GlobalSettings
{
    public bool ShowLog;
}
