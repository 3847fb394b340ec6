/*
 * Controls the mailbox screen as a singleton on top of MailboxFace. Initialize builds the face,
 * hooks its receive-all, read and receive delegates, then selects the first tab. Through the
 * face's tab handler, that selection sets the friend type and builds the list. Receiving one mail,
 * or all mails of the current tab, sends a request to the server. A successful reply hands the
 * awards to AwardProcessor, removes the granted mails from HallMailboxManager and rebuilds the
 * list through RefreshMailList.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.Mail;
using Protocol;
using UnityEngine;
using System.Collections.Generic;

namespace Assets.UIRawResources.Script.Hall.Mail
{
    public class MailboxImpl : Singleton<MailboxImpl>
    {
        public MailboxFace BoxFace;

        private FriendHelpShare _friendHelpShare;
        private Transform _friendParentRoot;

        private GameObject _friendHelpSharePerfab;


        private RESINFO.MailType _lateUpdateMailType = RESINFO.MailType.MAIL_TYPE_FRIEND;

        private Dictionary<string, int> _relayData = null;
        
        private int _gainMoney;
  
        public void Initialize(Transform root)
        {
            BoxFace = new MailboxFace();
            BoxFace.Initialize(root);
            BoxFace.ReceiveAllDeleg = HandleReadAllMails;
            BoxFace.MailReadDeleg = OnMailRead;
            BoxFace.ReceiveAttachmentsDeleg = OnReceiveAttachments;
            // Runs after the delegates are set, so the list it builds already reports its clicks
            // to this class.
            BoxFace.TabButtons.HandleTabSelected(BoxFace.TabButtons.Tabs[0]);
        }

        private void OnMailRead(ulong mailID)
        {
        }

        private void OnReceiveAttachments(ulong mailID)
        {
            // The request carries only the mail id. The reply is matched by
            // SCMSG_MAIlGETATTACHMENT_RSP and handled by OnNetMsgMailGetAttachment.
            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_MAIlGETATTACHMENT_REQ;
            msg.stPkgData.stMailGetAttachmentReq.ullMailId = mailID;
            NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_MAIlGETATTACHMENT_RSP, OnNetMsgMailGetAttachment);
        }

        /// <summary>
        /// The mail's award is given and the mail leaves the mailbox.
        /// </summary>
        private void OnNetMsgMailGetAttachment(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            // A failure at any layer (the transport result, the package errno or the reply's
            // return code) leaves the mailbox and awards untouched.
            if (result != CSMsgResult.Success || msg.dwErrno != 0 || msg.stPkgData.stMailGetAttachmentRsp.wRetCode != 0)
            {
                return;
            }
            SCPKG_MAILGETATTACHMENT_RSP rsp = msg.stPkgData.stMailGetAttachmentRsp;
            // The single award is wrapped in a one-entry list so it goes through the same
            // ProcessAward call as the batch reply.
            CSDT_AWARD_LIST awards = new CSDT_AWARD_LIST();
            awards.bCount = 1;
            awards.astAward[0] = rsp.stAwardInfo;
            AwardProcessor.Instance.ProcessAward(awards);
            // Removes the mail by the id in the reply, not the one sent. The following refresh
            // rebuilds counts and cards.
            HallMailboxManager.Instance.RemoveMail(rsp.ullMailId);
            RefreshMailList();
        }

        private void HandleReadAllMails()
        {
            // Only mails of the tab now shown are claimed. An empty tab still sends a request with
            // wNum 0.
            List<MailEntity> mails = HallMailboxManager.Instance.GetMails(BoxFace.CurSelectType);
            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_BATCHMAILGETATTACHMENT_REQ;
            // The count is cast to ushort to fit the request's field.
            msg.stPkgData.stBatchMailGetAttachmentReq.wNum = (ushort)mails.Count;
            for (int i = 0; i < mails.Count; i++)
            {
                msg.stPkgData.stBatchMailGetAttachmentReq.Mail[i] = mails[i].Info.ullMailID;
            }
            NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_BATCHMAILGETATTACHMENT_RSP, OnNetMsgBatchMailGetAttachment);
        }

        /// <summary>
        /// Each mail received without an error code leaves the mailbox; their awards are given together.
        /// </summary>
        private void OnNetMsgBatchMailGetAttachment(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            if (result != CSMsgResult.Success || msg.dwErrno != 0 || msg.stPkgData.stBatchMailGetAttachmentRsp.wRetCode != 0)
            {
                return;
            }
            SCPKG_BATCHMAILGETATTACHMENT_RSP rsp = msg.stPkgData.stBatchMailGetAttachmentRsp;
            for (int i = 0; i < rsp.wNum; i++)
            {
                // Mails whose entry has a non-zero error code stay in the mailbox.
                if (rsp.astMail[i].wErrCode == 0)
                {
                    HallMailboxManager.Instance.RemoveMail(rsp.astMail[i].ullMailID);
                }
            }
            // Awards are processed once for the whole reply, after the removals, even when some
            // entries failed.
            AwardProcessor.Instance.ProcessAward(rsp.stAwardList);
            RefreshMailList();
        }

        public void SetFriendHelpShareData(Dictionary<string,int> relayData,int gainMoney)
        {
        }

        public void ShowFriendHelpShare(bool isShow)
        {
        }

        public void SetVisible(bool isVisible)
        {
        }

        public void Uninitialize()
        {
        }


        public void RefreshMailList()
        {
            // The capacity text is refreshed before the cards are rebuilt; both read
            // HallMailboxManager's current data.
            BoxFace.ChangeCapacity(HallMailboxManager.Instance.Capacity);
            BoxFace.RefreshMailList();
        }

        public void RefreshMailListByType(RESINFO.MailType type)
        {
        }

        private void OnMailListChangeEvent(RESINFO.MailType type)
        {
        }

        /// <summary>
        /// 添加新邮件事件
        /// </summary>
        private void OnMailAddEvent(MailEntity mail, bool isAddition)
        {
        }

        /// <summary>
        /// 移除邮件事件
        /// </summary>
        private void OnMailRemoveEvent(MailEntity mail, bool isDestory)
        {
        }

        /// <summary>
        /// 从邮箱中删除邮件
        /// </summary>
        private void LateRefreshMailList()
        {
        }

        /// <summary>
        /// 邮件信息更改事件
        /// </summary>
        private void OnMailInfoChangeEvent(MailEntity mail)
        {
        }

        private void OnMailDetailEvent(MailEntity mail)
        {
        }
    }
}
