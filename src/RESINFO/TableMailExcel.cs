/*
 * Reads two mail settings rows: a mail template with an ID, a title and an expire value, and an
 * attachment rule with a type and a limit. Both are flat records, so construct does nothing, and
 * load reads in declared order and returns the first error.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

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
        /// <summary>
        /// Sized by MailConfig.MAIL_TITLE_MAX_LEN at object creation.
        /// </summary>
        public byte[] szTitle = new byte[MailConfig.MAIL_TITLE_MAX_LEN];
        /// <summary>
        /// Unsigned and read as a plain number; nothing here converts it to a time.
        /// </summary>
        public uint dwExpireTime;        

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szTitle);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwExpireTime);
            return ret;
        }
    }

    /// <summary>
    /// 附件配置
    /// </summary>
    public class AttachmentConfig : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bAttachmentType;
        /// <summary>
        /// Read only if the type byte read succeeds.
        /// </summary>
        public uint dwAttachmentLimit;        

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bAttachmentType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwAttachmentLimit);
            return ret;
        }
    }
}
