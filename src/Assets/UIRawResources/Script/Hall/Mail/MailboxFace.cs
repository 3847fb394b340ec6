/*
 * Drives the mailbox view. Initialize finds the tab group, receive-all button, tip labels and card
 * grid under the given root by child name, then wires the tab and button events. Choosing a tab
 * sets CurSelectType, updates the count text and rebuilds the card list from HallMailboxManager.
 * Each rebuild destroys the previous cards and creates one MailSlot per mail. Read and receive
 * clicks on a card travel back out through MailReadDeleg and ReceiveAttachmentsDeleg with the
 * mail's id. Initialize must run first, since every other method uses the objects it finds.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Mail;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Mail
{
    public class MailboxFace
    {
        /// <summary>
        /// The owning controller assigns these three delegates. A null one silently drops the
        /// matching event.
        /// </summary>
        public delegate void DelegateMailRead(ulong mailId);
        public delegate void DelegateReceiveAttachments(ulong mailId);
        public delegate void OnReceiveAll();
        

        public OnReceiveAll ReceiveAllDeleg;         //全部接收回调
        public DelegateMailRead MailReadDeleg;       //邮件已读回调
        public DelegateReceiveAttachments ReceiveAttachmentsDeleg;   //接收附件回调

        public Transform Mailbox;
        public UIButtonWidget ReceiveAllButton;
        public UITabGroup TabButtons;
        public UILabel TipsLabel;           //邮箱提示
        public UILabel NoMailTipsLabel;     //无邮件提示

        public Transform MailItems;

        private GameObject _systemNewMail;      //系统新邮件提示
        private UILabel _systemNewMailLabel;

        private GameObject _friendNewMail;      //好友新邮件提示
        private UILabel _friendNewMailLabel;

        private bool _hasFriendNewMail;
        private bool _hasSystemNewMail;

        public UIGrid MailItemsGrid;
        /// <summary>
        /// _slots maps a card's position in the current list to its MailSlot, and _mailIndexs maps
        /// a mail id to that position. RefreshMailList clears and refills both together.
        /// </summary>
        private Dictionary<int, MailSlot> _slots = new Dictionary<int, MailSlot>();
        private Dictionary<ulong, int> _mailIndexs = new Dictionary<ulong, int>(); 

        /// <summary>
        /// Loaded from the object pool on the first RefreshMailList and kept in _slotPrefab
        /// afterwards.
        /// </summary>
        private string prefabPath = "Mail/MailSlot";         //预制体路径
        private GameObject _slotPrefab;         //信件预制体

        private bool _isVisible;

        private string _heartTipsStr;
        private string _normalTipsStr;


        

        /// <summary>
        /// 邮箱可邀请太空战机逻辑相关字段
        /// </summary>
        private UICheckbox _showHeartMailCheckbox;

        /// <summary>
        /// 邮箱可邀请太空战机逻辑相关字段
        /// </summary>
        public GameObject _noticeSettingGameObject; 

        /// <summary>
        /// Written only by OnTabChange, and read by ChangeCapacity and RefreshMailList to pick
        /// which mails are shown.
        /// </summary>
        public RESINFO.MailType CurSelectType { get; private set; }

        public void Initialize(Transform root)
        {
            Mailbox = root;
            TabButtons = root.Find("TabButtons").GetComponent<UITabGroup>();
            ReceiveAllButton = root.Find("ReceiveAllButton").GetComponent<UIButtonWidget>();
            TipsLabel = root.Find("TipsLabel").GetComponent<UILabel>();
            NoMailTipsLabel = root.Find("NoMailTipsLabel").GetComponent<UILabel>();
            MailItemsGrid = root.Find("MailItemsGrid").GetComponent<UIGrid>();
            // Wired before any tab is chosen, so the controller's first tab selection already runs
            // OnTabChange and fills the list.
            TabButtons.TabChange = OnTabChange;
            UIEventListener.Get(ReceiveAllButton.gameObject).onClick = HandleReceiveAllButtonClick;
        }

        /// <summary>
        /// 邮箱可邀请太空战机配置勾选框点击事件
        /// </summary>
        private void OnCheckBoxClick(GameObject go)
        {
        }

        private void OnTabChange(GameObject btn)
        {
            // The first tab holds the heart mails, the second the normal ones.
            CurSelectType = TabButtons.Tabs.IndexOf(btn) == 0 ? RESINFO.MailType.MAIL_TYPE_FRIEND : RESINFO.MailType.MAIL_TYPE_SYSTEM;
            // Any index other than 0 picks the system type, including -1 for a button missing from
            // Tabs. ChangeCapacity reads capacity and counts from HallMailboxManager itself, so
            // the argument passed here does not change the text.
            ChangeCapacity(HallMailboxManager.Instance.Capacity);
            RefreshMailList();
        }

        public void ShowNoMailTip(bool isShow)
        {
            NoMailTipsLabel.gameObject.SetActive(isShow);
        }

        /// <summary>
        /// One card per mail of the selected tab, in place of the cards shown before.
        /// </summary>
        public void RefreshMailList()
        {
            if (_slotPrefab == null)
            {
                // Cards are Instantiate copies of this prefab, so the pooled object itself is not
                // added to the grid.
                _slotPrefab = (GameObject)GameObjectPool.Instance.Require(prefabPath);
            }
            // Unity's Object.Destroy takes effect at the end of the frame, so old cards can remain
            // in the grid until then.
            foreach (MailSlot slot in _slots.Values)
            {
                Object.Destroy(slot.gameObject);
            }
            _slots.Clear();
            _mailIndexs.Clear();
            List<MailEntity> mails = HallMailboxManager.Instance.GetMails(CurSelectType);
            for (int i = 0; i < mails.Count; i++)
            {
                GameObject card = (GameObject)Object.Instantiate(_slotPrefab);
                UnityHelper.AddChild(card, MailItemsGrid.gameObject);
                MailSlot slot = card.GetComponent<MailSlot>();
                // Slot clicks come back here and are forwarded with the slot's MailId.
                slot.ReadMailDeleg = OnReadMail;
                slot.ReceiveMailDeleg = OnReceiveMail;
                _slots[i] = slot;
                // If two mails share an id, the later index replaces the earlier one here.
                _mailIndexs[mails[i].Info.ullMailID] = i;
                RefreshSlot(slot, mails[i]);
            }
            // The empty-mailbox tip shows exactly when the selected type has no mails.
            ShowNoMailTip(mails.Count == 0);
        }

        public void RefreshUnreadMailNum(RESINFO.MailType type, int num)
        {
        }

        private void HandleReceiveAllButtonClick(GameObject go)
        {
            if (ReceiveAllDeleg != null)
            {
                ReceiveAllDeleg();
            }
        }

        /// <summary>
        /// 邮件箱改变背包容量
        /// </summary>
        public void ChangeCapacity(int capacity)
        {
            // Each text gives the count, then the capacity: 3 heart mails with capacity 50 give
            // 3/50.
            string strHeart = string.Format("{0}/{1}", HallMailboxManager.Instance.HeartMailNum, HallMailboxManager.Instance.Capacity);
            string strNormal = string.Format("{0}/{1}", HallMailboxManager.Instance.NormalMailNum, HallMailboxManager.Instance.Capacity);

            // Both tip strings use the same localized format, filled with the capacity first, then
            // this type's count, then the other type's count.
            _heartTipsStr = string.Format(TR.Value(630019), HallMailboxManager.Instance.Capacity, HallMailboxManager.Instance.HeartMailNum, HallMailboxManager.Instance.NormalMailNum);
            _normalTipsStr = string.Format(TR.Value(630019), HallMailboxManager.Instance.Capacity, HallMailboxManager.Instance.NormalMailNum, HallMailboxManager.Instance.HeartMailNum);

            // Any other mail type leaves TipsLabel as it was and skips the receive-all button
            // update.
            switch (CurSelectType)
            {
                case RESINFO.MailType.MAIL_TYPE_FRIEND:
                    TipsLabel.text = strHeart;
                    HallMailboxManager.Instance.SetReceiveAllButtonState();
                    break;
                case RESINFO.MailType.MAIL_TYPE_SYSTEM:
                    TipsLabel.text = strNormal;
                    HallMailboxManager.Instance.SetReceiveAllButtonState();
                    break;
               
            }
        }

        public void RefreshMail(MailEntity mail)
        {
        }

        private void RefreshSlot(MailSlot slot, MailEntity mail)
        {
            slot.MailId = mail.Info.ullMailID;
            // The sender name comes from the raw byte field through Util.GetStringByBytes.
            slot.NameLabel.text = Util.GetStringByBytes(mail.Info.szMailFrom);
        }

        private void OnReadMail(ulong mailId)
        {
            if (MailReadDeleg != null)
            {
                MailReadDeleg(mailId);
            }
        }

        private void OnReceiveMail(ulong mailId)
        {
            if (ReceiveAttachmentsDeleg != null)
            {
                ReceiveAttachmentsDeleg(mailId);
            }
        }

        public void SetVisible(bool isVisible)
        {
        }

        public void UnInitialize()
        {
        }
    }
}
