using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    /// <summary>
    /// 开关配置
    /// </summary>
    public class ResSwitchTips : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwID;
        public byte[] szContent = new byte[SwitchConfigExcel.CONTENT_MAXLEN];  //开关提示内容
    }
}
