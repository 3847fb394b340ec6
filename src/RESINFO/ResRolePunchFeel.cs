namespace RESINFO
{
    /// <summary>
    /// 精灵打击手感资源
    /// </summary>
    public class ResRolePunchFeel : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwRoleId;
        public float[] PunchTime = new float[5];        
        public float fBreakTime;        
        public float fPerfectDist;        
        public float fGreatDist;        
        public float fComboTime;        
        /// <summary>
        /// The inner arrays are null until assigned.
        /// </summary>
        public byte[][] aszComboAnimation = new byte[5][];
    }
}
