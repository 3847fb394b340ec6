using ResCSharpData;
using Common.ExcelConfig;


namespace RESINFO
{
    /// <summary>
    /// Notice row; show times are text, and content is limited to 256 bytes.
    /// </summary>
    public class ResNoticeInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iID;
        public byte[] szName = new byte[32];
        public byte bType;
        public byte bShowType;
        public uint dwSequence;
        public byte[] szContent = new byte[256];
        public byte[] szServerIcon = new byte[128];
        public byte[] szStartShowTime = new byte[32];
        public byte[] szEndShowTime = new byte[32];
        public byte[] szUrlContent = new byte[64];
        public byte[] szUrl = new byte[64];
    }
}
