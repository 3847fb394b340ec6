namespace RESINFO
{
    /// <summary>
    /// 材料类
    /// </summary>
    public class ResMaterial : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bID;
        /// <summary>
        /// Text columns are fixed 32-byte buffers, so longer encoded text cannot fit without
        /// truncation.
        /// </summary>
        public byte[] szName = new byte[32];
        /// <summary>
        /// Only 0 and 1 are documented; a byte column still stores any value up to 255.
        /// </summary>
        public byte bType;    //材料类型，0表示普通材料，1表示特殊材料
        public byte[] szIcon = new byte[32];
        public byte bLevel;
        public uint dwCost;        
        public byte[] szFrom = new byte[128];
        public byte[] szUse = new byte[128];
        /// <summary>
        /// A byte column, so the count is limited to 0-255.
        /// </summary>
        public byte bComposeNeedNum;     
    }
}
