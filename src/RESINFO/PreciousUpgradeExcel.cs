/*
 * Reads four per-level tables for growth treasures: sell coin yield, upgrade coin cost, upgrade
 * crystal cost and upgrade odds. All four share one shape, a level followed by a fixed-length int
 * array whose length comes from a different constant per table. The arrays are allocated when the
 * object is created, so construct has nothing to do, and load fills each slot in index order until
 * a read fails.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 成长宝物卖出金币预期产出配置数据
    /// </summary>
    public class ResPreciousSellCoinCast : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iPreciousLevel;
        /// <summary>
        /// Length is TableSmallWorldUpgradeType.SMALL_WORLD_UPGRADE_SELL_COIN_TYPE; each slot
        /// consumes one int from the buffer.
        /// </summary>
        public int[] Cast = new int[TableSmallWorldUpgradeType.SMALL_WORLD_UPGRADE_SELL_COIN_TYPE];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iPreciousLevel);
            // Stops at the first failed read. If a read failed at slot 2 of a four-slot array, the
            // loop would end there, slot 3 would keep its prior value and the error would be
            // returned.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.Cast.Length; i++)
            {
                ret = srcBuf.readInt32(ref this.Cast[i]);
            }
            return ret;
        }
    }

    /// <summary>
    /// 成长宝物强化金币消耗配置数据
    /// </summary>
    public class ResPreciousUpgradeCoinCast : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iPreciousLevel;
        /// <summary>
        /// Same layout as the sell table, sized by SMALL_WORLD_UPGRADE_COIN_TYPE instead.
        /// </summary>
        public int[] Cast = new int[TableSmallWorldUpgradeType.SMALL_WORLD_UPGRADE_COIN_TYPE];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iPreciousLevel);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.Cast.Length; i++)
            {
                ret = srcBuf.readInt32(ref this.Cast[i]);
            }
            return ret;
        }
    }

    /// <summary>
    /// 成长宝物升级水晶消耗配置数据
    /// </summary>
    public class ResPreciousUpgradeCrystalCast : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iPreciousLevel;
        /// <summary>
        /// Sized by SMALL_WORLD_UPGRADE_CRYSTAL_TYPE, the third of the cost constants.
        /// </summary>
        public int[] Cast = new int[TableSmallWorldUpgradeType.SMALL_WORLD_UPGRADE_CRYSTAL_TYPE];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iPreciousLevel);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.Cast.Length; i++)
            {
                ret = srcBuf.readInt32(ref this.Cast[i]);
            }
            return ret;
        }
    }

    /// <summary>
    /// Odds per treasure level; the only one of the four tables whose array is named Odds rather
    /// than Cast.
    /// </summary>
    public class ResPreciousUpgradeOdds : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iPreciousLevel;
        /// <summary>
        /// Sized by TableSmallWorldOdds.SMALL_WORLD_ODDS_TYPE; values are signed ints stored as
        /// read.
        /// </summary>
        public int[] Odds = new int[TableSmallWorldOdds.SMALL_WORLD_ODDS_TYPE];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iPreciousLevel);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.Odds.Length; i++)
            {
                ret = srcBuf.readInt32(ref this.Odds[i]);
            }
            return ret;
        }
    }
}
