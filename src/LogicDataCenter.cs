/// <summary>
/// The game's data managers.
/// </summary>
public static class LogicDataCenter
{
    /// <summary>
    /// Each manager is created once, when the class is first used, and is never replaced, so every
    /// caller shares the same instances.
    /// </summary>
    public static readonly GoldRushDataManager goldRushDataManager = new GoldRushDataManager();
    public static readonly GameModeManager gameModeManager = new GameModeManager();
    public static readonly ScoreManagerDataMgr scoreManagerDataMgr = new ScoreManagerDataMgr();
    /// <summary>
    /// Its rank value can be set only through SetRelReachScoreRank.
    /// </summary>
    public static readonly GodRushDamageListManager godRushDamageListManager = new GodRushDamageListManager();
    public static readonly ScoreEffectManagerDataMgr scoreEffectManagerDataMgr = new ScoreEffectManagerDataMgr();
}
