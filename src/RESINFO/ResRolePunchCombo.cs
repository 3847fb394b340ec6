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
        public uint dwComboCount;        
        public uint dwScore;        
    }
}
