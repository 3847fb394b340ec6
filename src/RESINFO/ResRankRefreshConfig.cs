/*
 * Reads a rank refresh schedule, six bytes naming the rank, the refresh kind, the weekday and the
 * hour, minute and second, in that order.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 排行榜刷新配置
    /// </summary>
    public class ResRankRefreshConfig : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);
        
        public byte bRankType;        
        public byte bRefreshType;        
        /// <summary>
        /// Each schedule part is a byte, so any value 0 to 255 loads; no range check against a week
        /// or a clock happens here.
        /// </summary>
        public byte bWeekDay;        
        public byte bHour;
        public byte bMinute;        
        public byte bSecond;     

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bRankType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bRefreshType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bWeekDay);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bHour);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bMinute);
            // The second is read last and only if all five earlier reads succeeded.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bSecond);
            return ret;
        }
    }
}
