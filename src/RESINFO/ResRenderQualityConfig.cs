/*
 * Reads one render quality row, a type byte then six mixed signed and unsigned integers ending
 * with a shader LOD value, in declared order.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 画质配置
    /// </summary>
    public class ResRenderQualityConfig : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bType;        
        public uint dwQuality;
        /// <summary>
        /// Signed ints, so negative values load as read.
        /// </summary>
        public int iDefault;        
        public int iSavePower;
        public uint dwEffect;
        /// <summary>
        /// Unsigned; like dwEffect it is read as a plain number and not split into bits here.
        /// </summary>
        public uint dwRenderFeature;
        public int iShaderLOD;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwQuality);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iDefault);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iSavePower);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwEffect);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwRenderFeature);
            // Last read; reached only if every earlier read succeeded.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iShaderLOD);
            return ret;
        }
    }
}
