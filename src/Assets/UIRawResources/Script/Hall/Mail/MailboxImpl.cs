using Assets.Scripts.Common;
using Assets.Scripts.Logical.Mail;
using UnityEngine;
using System.Collections.Generic;

namespace Assets.UIRawResources.Script.Hall.Mail
{
    /// <summary>
    /// Mailbox screen. It wires the face's delegates to mail events and owns the friend-help share
    /// popup.
    /// </summary>
    public class MailboxImpl : Singleton<MailboxImpl>
    {
        public MailboxFace BoxFace;

        private FriendHelpShare _friendHelpShare;
        private Transform _friendParentRoot;

        private GameObject _friendHelpSharePerfab;


        /// <summary>
        /// Type that is refreshed later, heart by default.
        /// </summary>
        private RESINFO.MailType _lateUpdateMailType = RESINFO.MailType.MAIL_TYPE_FRIEND;

        /// <summary>
        /// Null until SetFriendHelpShareData is called.
        /// </summary>
        private Dictionary<string, int> _relayData = null;
        
        private int _gainMoney;
  
        public void Initialize(Transform root)
        {
            BoxFace = new MailboxFace();
            BoxFace.Initialize(root);
            BoxFace.ReceiveAllDeleg = HandleReadAllMails;
            BoxFace.TabButtons.HandleTabSelected(BoxFace.TabButtons.Tabs[0]);
        }

        private void OnMailRead(ulong mailID)
        {
        }

        private void OnReceiveAttachments(ulong mailID)
        {
        }

        private void HandleReadAllMails()
        {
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
            BoxFace.ChangeCapacity(HallMailboxManager.Instance.Capacity);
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
