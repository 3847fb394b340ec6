/*
 * Reads one device recommendation row, two name strings followed by quality, memory and
 * quality-type values, stopping at the first read error.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 设备推荐资源
    /// </summary>
    public class ResDeviceRecommend : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// Starts the row; unlike most rows here, no numeric ID comes ahead of it.
        /// </summary>
        public byte[] szDevice = new byte[128];       //响应设备名称        
        public byte[] szModel = new byte[64];       //机型
        public uint dwQuality;              //质量
        public uint dwMemory;               //显存
        /// <summary>
        /// A byte, so the type ranges from 0 to 255; it is read last.
        /// </summary>
        public byte bQualityType;           //质量类型

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // If the device string fails to read, nothing else is read and that error is returned.
            TdrError.ErrorType ret = srcBuf.readCString(this.szDevice);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szModel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwQuality);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMemory);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bQualityType);
            return ret;
        }
    }
}
