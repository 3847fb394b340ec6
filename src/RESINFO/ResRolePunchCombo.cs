/*
 * Reads one punch combo row of three uints, an ID, a combo count and a score, returning the first
 * read error.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 精灵打击动画连击资源
    /// </summary>
    public class ResRolePunchCombo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwId;        
        /// <summary>
        /// Read between the ID and the score; all three values are unsigned.
        /// </summary>
        public uint dwComboCount;        
        public uint dwScore;        

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwId);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwComboCount);
            // Reached only when both earlier reads succeed.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwScore);
            return ret;
        }
    }
}
