using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Mail;
using Protocol;

namespace Assets.UIRawResources.Script.Hall.Mail
{
    /// <summary>
    /// The hall mailbox's mails by type and its capacity.
    /// </summary>
    public class HallMailboxManager : Singleton<HallMailboxManager>
    {
        private readonly List<MailEntity> _mails = new List<MailEntity>();

        public int Capacity
        {
            get { return ProtocolMacros.CS_MAIL_MAX_LIST_COUNT; }
        }

        public int HeartMailNum
        {
            get { return CountMails(RESINFO.MailType.MAIL_TYPE_FRIEND); }
        }

        public int NormalMailNum
        {
            get { return CountMails(RESINFO.MailType.MAIL_TYPE_SYSTEM); }
        }

        private int CountMails(RESINFO.MailType type)
        {
            return GetMails(type).Count;
        }

        /// <summary>
        /// The mails of one type, in the list reply's order.
        /// </summary>
        public List<MailEntity> GetMails(RESINFO.MailType type)
        {
            return _mails.FindAll(mail => mail.Type == type);
        }

        public void RemoveMail(ulong mailID)
        {
            _mails.RemoveAll(mail => mail.Info.ullMailID == mailID);
        }

        /// <summary>
        /// Asks the server for the mail list; its reply fills the mailbox.
        /// </summary>
        public void RequestMailList()
        {
            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_MAILLISTGET_REQ;
            NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_MAILLISTGET_RSP, OnNetMsgMailListGet);
        }

        private void OnNetMsgMailListGet(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            if (result != CSMsgResult.Success || msg.dwErrno != 0 || msg.stPkgData.stMailListGetRsp.wRetCode != 0)
            {
                return;
            }
            OnMailListGet(msg.stPkgData.stMailListGetRsp);
            MailboxImpl.Instance.RefreshMailList();
        }

        /// <summary>
        /// The mail list reply replaces the mailbox's mails.
        /// </summary>
        public void OnMailListGet(SCPKG_MAILLISTGET_RSP rsp)
        {
            _mails.Clear();
            for (int i = 0; i < rsp.dwSysMailCount; i++)
                _mails.Add(new MailEntity { Info = rsp.astSysMailListInfo[i] });
            for (int i = 0; i < rsp.dwFriendMailCount; i++)
                _mails.Add(new MailEntity { Info = rsp.astFriendMailListInfo[i] });
        }

        /// <summary>
        /// Receive-all is enabled only while the selected tab has mail.
        /// </summary>
        public void SetReceiveAllButtonState()
        {
            MailboxFace face = MailboxImpl.Instance.BoxFace;
            bool hasMail = CountMails(face.CurSelectType) > 0;
            face.ReceiveAllButton.isEnabled = hasMail;
            face.ReceiveAllButton.UpdateColor2(hasMail, true);
        }
    }
}
