using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Array sizes of the precious upgrade odds table.
    /// </summary>
    public class TableSmallWorldOdds
    {
        public const int SMALL_WORLD_ODDS_TYPE = RESINFOMacros.MAX_PRECIOUS_CAST_NUMBER;
    }
}
