/*
 * Reads one lottery award row, a ushort ID and a grade byte followed by an in-place award, whose
 * object construct must create first.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;
namespace RESINFO
{
    /// <summary>
    /// 抽奖
    /// </summary>
    //抽奖奖励
    public class ResLotteryAwardInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A ushort, so IDs run from 0 to 65535.
        /// </summary>
        public ushort wID;
        /// <summary>
        /// One byte, so grades run from 0 to 255.
        /// </summary>
        public byte bAwardGrade;
        public ResAward stAward;

        public TdrError.ErrorType construct()
        {
            this.stAward = new ResAward();
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt16(ref this.wID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bAwardGrade);
            // Reached only if both earlier reads succeeded.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stAward.load(ref srcBuf, cutVer);
            return ret;
        }
    }
}
