/*
 * Reads one notice row: ID, name, type and display type, sequence, content, icon, show window, and
 * a link text plus link, all in declared order. The type has no nested objects, so construct does
 * nothing and load writes into buffers allocated with the object. The first failed read ends the
 * load and is returned.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;


namespace RESINFO
{
    public class ResNoticeInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iID;
        public byte[] szName = new byte[32];
        public byte bType;
        public byte bShowType;
        /// <summary>
        /// Unsigned 32-bit, read right after the two type bytes.
        /// </summary>
        public uint dwSequence;
        public byte[] szContent = new byte[256];
        public byte[] szServerIcon = new byte[128];
        /// <summary>
        /// Show times are kept as raw bytes in 32-byte buffers; nothing here parses them.
        /// </summary>
        public byte[] szStartShowTime = new byte[32];
        public byte[] szEndShowTime = new byte[32];
        public byte[] szUrlContent = new byte[64];
        /// <summary>
        /// Both link fields are 64-byte buffers and are the last two reads.
        /// </summary>
        public byte[] szUrl = new byte[64];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bShowType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwSequence);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szContent);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szServerIcon);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szStartShowTime);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szEndShowTime);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szUrlContent);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szUrl);
            return ret;
        }
    }
}
