/*
 * Reads a fallen object row: a 32-bit ID, then a count byte. The count is read only if the ID read
 * succeeded, and the first error is what load returns.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 闯关掉落物：ID与数量，同协议的DT_FALL_OBJECT
    /// </summary>
    public class ResFallObject : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwID;
        /// <summary>
        /// A byte, so the count is limited to 0 through 255 while the ID has the full 32-bit range.
        /// </summary>
        public byte bNum;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bNum);
            return ret;
        }
    }
}
