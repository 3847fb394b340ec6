/*
 * Reads a record of two byte fields, a cost type then a cost count, returning the first read
 * error.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 排行榜免广告消耗
    /// </summary>
    public class ResRankIgnoreCost : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte, so cost types run 0 to 255.
        /// </summary>
        public byte bCostType;
        /// <summary>
        /// A byte, so the count tops out at 255.
        /// </summary>
        public byte bCostNum;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bCostType);
            // Skipped when the type read fails.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bCostNum);
            return ret;
        }
    }
}
