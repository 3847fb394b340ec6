using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    /// <summary>
    /// 邮件配置
    /// </summary>
    public class ResMailInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwID;
        public byte[] szTitle = new byte[MailConfig.MAIL_TITLE_MAX_LEN];
        public uint dwExpireTime;        
    }

    /// <summary>
    /// 附件配置
    /// </summary>
    public class AttachmentConfig : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bAttachmentType;
        public uint dwAttachmentLimit;        
    }
}
