/*
 * Reads a condition row: one type byte, then one 32-bit value for each iParam slot. The loop stops
 * at the first failed read and returns that error, so later slots keep their earlier values.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 条件：类型与CONDITION_PARAM_NUMBER个参数
    /// </summary>
    public class ResCond : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bCondType;
        /// <summary>
        /// The length is fixed when the object is built, so load always tries to read exactly
        /// CONDITION_PARAM_NUMBER values.
        /// </summary>
        public int[] iParam = new int[RESINFOMacros.CONDITION_PARAM_NUMBER];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bCondType);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.iParam.Length; i++)
            {
                ret = srcBuf.readInt32(ref this.iParam[i]);
            }
            return ret;
        }
    }
}
