/*
 * Reads two flat rows of unsigned integers about chip entities: a creation rule keyed by score
 * with a weight and an output cap, and a chest limit rule with a rate and total, daily and
 * per-game caps. Neither type has nested objects, so construct does nothing and load can run on a
 * freshly created instance. Each load stops at the first failed read and returns that error.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 成长宝物宝石生成配置规则数据
    /// </summary>
    public class ResPreciousChipCreateConfigData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwScore;
        public uint dwWeight; //权重
        public uint dwEntityID;
        public uint dwTotalNum; //总产量限制

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Four uint reads in a row; their order defines the record layout, so dwScore must
            // come first in the data.
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwScore);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwWeight);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwEntityID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwTotalNum);
            return ret;
        }
    }

    public class ResPreciousChipChestLimitRule : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwEntityID;
        public uint dwRandomRate; //实体随机出现概率
        public uint dwTotalNumLimit; //总量限制
        public uint dwDayNumLimit; //每日量限制
        /// <summary>
        /// Like the other limits, a uint holds 0 to 4294967295; load stores the value exactly as
        /// read.
        /// </summary>
        public uint dwFallNumPerGame; //局内掉落最大量限制

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwEntityID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwRandomRate);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwTotalNumLimit);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwDayNumLimit);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwFallNumPerGame);
            return ret;
        }
    }
}
