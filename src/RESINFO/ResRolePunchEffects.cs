namespace RESINFO
{
    /// <summary>
    /// 精灵打击特效资源
    /// </summary>
    public class ResRolePunchEffects : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwRoleId;
        public byte[] szRoleAnimation = new byte[64];        
        /// <summary>
        /// Both jagged arrays have three outer slots and null inner arrays; the index pairs a model
        /// with its node.
        /// </summary>
        public byte[][] aszRoleAttachModel = new byte[3][];
        public byte[][] aszRoleAttachModelNode = new byte[3][];
        public float fHitEffectZRot;
        public byte[] szRoleEffect1 = new byte[128];       
        public byte[] szRoleEffectPoint1 = new byte[64];
        public byte[] szRoleEffect2 = new byte[128];
        public byte[] szRoleEffectPoint2 = new byte[64];
        public byte[] szRoleEffect3 = new byte[128];
        public byte[] szRoleEffectPoint3 = new byte[64];
        public byte[] szTargetAnimation = new byte[64];
    }
}
