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
        public int iDefault;        
        public int iSavePower;
        public uint dwEffect;
        public uint dwRenderFeature;
        public int iShaderLOD;
    }
}
