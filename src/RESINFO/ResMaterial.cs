/*
 * Reads one material row, mixing byte IDs and counts with fixed-size strings and a uint cost, in
 * declared order, returning at the first read error.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 材料类
    /// </summary>
    public class ResMaterial : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte, so material IDs run 0 to 255.
        /// </summary>
        public byte bID;
        public byte[] szName = new byte[32];
        public byte bType;    //材料类型，0表示普通材料，1表示特殊材料
        public byte[] szIcon = new byte[32];
        public byte bLevel;
        /// <summary>
        /// Unsigned, so the cost cannot be negative; its range is 0 to 4294967295.
        /// </summary>
        public uint dwCost;        
        /// <summary>
        /// The source and use texts get 128 bytes each, the name and icon only 32.
        /// </summary>
        public byte[] szFrom = new byte[128];
        public byte[] szUse = new byte[128];
        /// <summary>
        /// Also a byte, so a compose count above 255 cannot be stored; it is the final read.
        /// </summary>
        public byte bComposeNeedNum;     

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIcon);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bLevel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwCost);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szFrom);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szUse);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bComposeNeedNum);
            return ret;
        }
    }
}
