/*
 * Reads one share content row: a type byte, then title, content, a URL field, media tag, image
 * path, media ID and a second URL field, each into its own fixed buffer. It is flat, so construct
 * does nothing, and load returns the first failed read.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 分享信息资源
    /// </summary>
    public class ResShareInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte, 0 to 255; the only field that is not a string.
        /// </summary>
        public byte bType;
        public byte[] szTitle = new byte[32];     //分享标题
        public byte[] szContent = new byte[256];        //分享内容
        public byte[] szQQURL = new byte[128];      //QQ分享的URL
        /// <summary>
        /// Only 10 bytes, the smallest buffer in the row.
        /// </summary>
        public byte[] szMediaTag = new byte[10];        //视频和图片媒体TAG
        public byte[] szImagePath = new byte[64];

        //微信分享
        public byte[] szMediaId = new byte[128];
        public byte[] szIosURL = new byte[128];      //微信分享的URL

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szTitle);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szContent);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szQQURL);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szMediaTag);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szImagePath);
            // The media ID and the final URL are the last two reads.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szMediaId);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIosURL);
            return ret;
        }
    }
}
