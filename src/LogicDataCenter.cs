/// <summary>
/// The game's data managers.
/// </summary>
public static class LogicDataCenter
{
    public static readonly GoldRushDataManager goldRushDataManager = new GoldRushDataManager();
}
