/*
 * Reads one activity row: ID, name, type, icon, brief text, two platform bytes, three display
 * flags, start and end times, picture path, detail text and remark. The type has no nested
 * objects, so construct does nothing and load fills the preallocated string buffers directly. Load
 * reads the fields strictly in declared order and returns the first error, leaving every later
 * field untouched.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 活动行对应资源数据(行数据)
    /// </summary>
    public class ResActivityInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iID;
        public byte[] szName = new byte[32];
        public byte bType;
        public byte[] szIcon = new byte[128];            //表演活动图标路径（精灵，任务）
        public byte[] szBriefDesc = new byte[64];     //活动简要描述（主题显示）
        /// <summary>
        /// The two platform bytes are read back to back; each holds 0 to 255 and nothing in this
        /// class decides what a value means.
        /// </summary>
        public byte bPlatform1;
        public byte bPlatform2;
        /// <summary>
        /// These three flags are single bytes read one after another and stored as read, with no
        /// conversion to bool.
        /// </summary>
        public byte bShowInHall;
        public byte bIsNew;
        public byte bIsHot;
        public byte[] szStartTime = new byte[32];
        public byte[] szEndTime = new byte[32];
        public byte[] szPicturePath = new byte[128];
        /// <summary>
        /// The detail text and the remark are the largest buffers in the row, 256 bytes each.
        /// </summary>
        public byte[] szDetailDesc = new byte[256];
        public byte[] szRemark = new byte[256];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIcon);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szBriefDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bPlatform1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bPlatform2);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bShowInHall);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bIsNew);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bIsHot);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szStartTime);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szEndTime);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szPicturePath);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDetailDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRemark);
            return ret;
        }
    }
}
