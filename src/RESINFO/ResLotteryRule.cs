/*
 * Reads one lottery rule row: a rule ID, an award read in place, then a weight, so the award sits
 * between two uints in the stream and construct must create it before load.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    // 抽奖规则数据表格定义
    public class ResLotteryRule : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);
        
        public uint dwRuleID;
        public ResAward stAward;
        public uint dwWeight;

        public TdrError.ErrorType construct()
        {
            this.stAward = new ResAward();
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwRuleID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stAward.load(ref srcBuf, cutVer);
            // The weight read is the last that can fail; the award is already filled by then.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwWeight);
            return ret;
        }
    }
}
