/*
 * Reads an award row from a TDR buffer in field order: one type byte, then two 32-bit parameters.
 * The first read that fails stops the load, and its error is returned.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 奖励：类型与两个参数，同成就奖励的三列
    /// </summary>
    public class ResAward : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        /// <summary>
        /// Equal to BASEVERSION, which is 0. load takes cutVer but does not use it.
        /// </summary>
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bAwardType;
        public uint dwAwardParam1;
        public uint dwAwardParam2;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bAwardType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwAwardParam1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwAwardParam2);
            return ret;
        }
    }
}
