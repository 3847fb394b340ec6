using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Array sizes of the precious sell and upgrade cost tables.
    /// </summary>
    public class TableSmallWorldUpgradeType
    {
        public const int SMALL_WORLD_UPGRADE_SELL_COIN_TYPE = RESINFOMacros.MAX_PRECIOUS_CAST_NUMBER;
        public const int SMALL_WORLD_UPGRADE_COIN_TYPE = RESINFOMacros.MAX_PRECIOUS_CAST_NUMBER;
        public const int SMALL_WORLD_UPGRADE_CRYSTAL_TYPE = RESINFOMacros.MAX_PRECIOUS_CAST_NUMBER;
    }
}
