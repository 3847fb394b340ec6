using Protocol;

namespace Assets.Scripts.Logical.Mail
{
    /// <summary>
    /// One mail of the mailbox, as the mail list reply gives it.
    /// </summary>
    public class MailEntity
    {
        public CSDT_MAILLIST_INFO Info;

        public RESINFO.MailType Type
        {
            get { return (RESINFO.MailType)Info.dwMailType; }
        }
    }
}
