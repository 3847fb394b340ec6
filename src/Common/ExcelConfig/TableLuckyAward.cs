namespace Common.ExcelConfig
{
    /// <summary>
    /// Array sizes of the lucky award table: awards, limits (one per LuckyAwardLimitType) and
    /// weights (one per LevelUpMatLevel).
    /// </summary>
    public class TableLuckyAward
    {
        public const int LUCKYAWARD_RESOURCE_AWARD_MAX_NUM = 10;
        public const int LUCKYAWARD_RESOURCE_LIMIT_MAX_NUM = 2;
        public const int LUCKYAWARD_RESOURCE_RAREPROPERTYWEIGHT_MAX_NUM = 6;
    }
}
