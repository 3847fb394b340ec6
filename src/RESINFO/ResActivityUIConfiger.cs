/*
 * Reads one row of activity artwork settings: an activity ID and two image paths, in that order,
 * returning the first read error.
 */
using ResCSharpData;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 活动界面美术配置-行
    /// </summary>
    public class ResActivityUIConfiger : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iActivityID;  //活动ID
        public byte[] szAvtPicturePath = new byte[128]; //活动列表图片
        public byte[] szTitlePicturePath = new byte[128];//活动主题显示图片

        /// <summary>
        /// Does nothing; both 128-byte path buffers are allocated with the object.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // A failed ID read skips both path reads and leaves their buffers unchanged.
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iActivityID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szAvtPicturePath);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szTitlePicturePath);
            return ret;
        }
    }
}
