using ResCSharpData;
using Common;
using Common.ExcelConfig;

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
    }

    /// <summary>
    /// 关卡分段数据
    /// </summary>
    public class ResLevelCfgPhaseData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwLevelPhaseID;
        public byte[] szSceneName = new byte[LevelCfgExcel.LEVELCFG_SCENENAME_LEN];
    }
}
