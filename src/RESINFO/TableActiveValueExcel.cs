/*
 * Reads two activity-point rows: a way of earning points with an action type, description,
 * multiplier, daily limit and UI condition, and a global row with a daily limit, diamond-to-coin
 * rate and lottery cost. Both are flat, so construct does nothing, and each load returns the first
 * failed read.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 活跃度系统
    /// </summary>
    //活跃度获得方式
    public class ResActiveValueGetWayInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bActionType;
        public byte[] szActionDesc = new byte[128];
        /// <summary>
        /// A float read from the stream between the description and the daily limit.
        /// </summary>
        public float fAddonModulus;
        /// <summary>
        /// A ushort, so the daily limit runs 0 to 65535.
        /// </summary>
        public ushort wDailyLimit;
        /// <summary>
        /// Sized by TableActiveValueExcel.ACTIVEVALUE_UISHOW_CONDITION_LEN and kept as a string.
        /// </summary>
        public byte[] szUIShowCondition = new byte[TableActiveValueExcel.ACTIVEVALUE_UISHOW_CONDITION_LEN];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bActionType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szActionDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readFloat(ref this.fAddonModulus);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt16(ref this.wDailyLimit);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szUIShowCondition);
            return ret;
        }
    }

    public class ResActiveValueGlobalInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);
        
        public ushort wDailyLimit;
        /// <summary>
        /// All three global values are ushorts, 0 to 65535, read in declared order.
        /// </summary>
        public ushort wDiamondToCoin;
        public ushort wLotteryCost;        

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt16(ref this.wDailyLimit);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt16(ref this.wDiamondToCoin);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt16(ref this.wLotteryCost);
            return ret;
        }
    }
}
