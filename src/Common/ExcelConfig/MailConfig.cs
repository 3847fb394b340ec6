using RESINFO;

namespace Common.ExcelConfig
{
    /// <summary>
    /// Column widths of the mail table.
    /// </summary>
    public class MailConfig
    {
        public const int MAIL_TITLE_MAX_LEN = RESINFOMacros.RES_MAX_NAME_LEN;
    }
}
