/*
 * Reads one switch tip row, a uint ID then a text buffer sized by
 * SwitchConfigExcel.CONTENT_MAXLEN, returning the first read error.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 开关配置
    /// </summary>
    public class ResSwitchTips : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// Unsigned, 0 to 4294967295.
        /// </summary>
        public uint dwID;
        public byte[] szContent = new byte[SwitchConfigExcel.CONTENT_MAXLEN];  //开关提示内容

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
            // Skipped if the ID read fails, leaving the text buffer as it was.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szContent);
            return ret;
        }
    }
}
