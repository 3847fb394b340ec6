/*
 * Reads two row types that share dwLevelPhaseID: one gives an entity resource and count for a
 * phase, the other names the scene for that phase. Each load reads its fields in order, returns
 * the first error from the buffer and skips the reads after it.
 */
using ResCSharpData;
using Common;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 关卡构成数据
    /// </summary>
    public class ResLevelCfgRecordData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwLevelPhaseID;
        public uint dwLevelEntityResID;
        public uint dwLevelEntityNum;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwLevelPhaseID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwLevelEntityResID);
            // A failure on either earlier read skips this one, so dwLevelEntityNum keeps its
            // previous value, 0 on a fresh object.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwLevelEntityNum);
            return ret;
        }
    }

    /// <summary>
    /// 关卡分段数据
    /// </summary>
    public class ResLevelCfgPhaseData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwLevelPhaseID;
        /// <summary>
        /// The buffer is sized by LevelCfgExcel.LEVELCFG_SCENENAME_LEN when the object is created,
        /// so it exists before construct, which allocates nothing here.
        /// </summary>
        public byte[] szSceneName = new byte[LevelCfgExcel.LEVELCFG_SCENENAME_LEN];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwLevelPhaseID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szSceneName);
            return ret;
        }
    }
}
