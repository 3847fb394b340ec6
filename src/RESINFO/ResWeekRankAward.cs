/*
 * Reads one weekly rank award row, a rank index byte then an award read in place, which construct
 * must create first.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 周榜单奖励
    /// </summary>
    public class ResWeekRankAward : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte, so rank indexes run 0 to 255.
        /// </summary>
        public byte bRankIndex;
        public ResAward stWeekRankAward;

        public TdrError.ErrorType construct()
        {
            this.stWeekRankAward = new ResAward();
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bRankIndex);
            // Runs only after the index read succeeds.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stWeekRankAward.load(ref srcBuf, cutVer);
            return ret;
        }
    }
}
