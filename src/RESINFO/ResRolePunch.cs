namespace RESINFO
{
    /// <summary>
    /// 精灵打击动画资源
    /// </summary>
    public class ResRolePunch : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwRoleId;
        public byte bAttackType;        
        public byte bAttackDistance;
        public byte bEvaluate;
        public uint dwBaseScore;        
        public uint dwComboIndex;
        public uint dwEvaluateSound;
        public byte[] szRoleAnimation = new byte[64];
        public byte[] szHitEffect = new byte[64];
        public byte[] szTargetEffectNode = new byte[64];
        public byte[] szTargetEffect1 = new byte[64];        
        public byte[] szTargetEffect2 = new byte[64];        
    }
}
