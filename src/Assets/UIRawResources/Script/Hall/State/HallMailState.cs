/*
 * Opens the mailbox as a hall state. On entry it instantiates the mailbox prefab, hands its
 * transform to MailboxImpl, requests the mail list and takes the top bar's back button, which
 * returns to the main hall view. On leave it destroys the mailbox object reached through
 * MailboxImpl and clears the back handler.
 */
using Assets.Scripts.Common;
using Assets.UIRawResources.Script.Hall.Mail;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.State
{
    /// <summary>
    /// 大厅邮件界面
    /// </summary>
    public class HallMailState : IState
    {
        public const string StateName = "HallMailState";

        public void InitializeState()
        {
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData)
        {
            // The cloned panel is not stored in this class; MailboxImpl keeps it, and OnStateLeave
            // later finds it again through MailboxImpl.
            MailboxImpl.Instance.Initialize(((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Mail/MailboxPanel"))).transform);
            HallMailboxManager.Instance.RequestMailList();
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(HandleBackBtnClick);
        }

        public void OnStateLeave()
        {
            // Requires MailboxImpl to still point at the panel created on entry; if something
            // reinitialized it in between, the wrong object is destroyed.
            Object.Destroy(MailboxImpl.Instance.BoxFace.Mailbox.gameObject);
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(null);
        }

        public void OnStateOverride()
        {

        }

        public void OnStateResume()
        {

        }

        /// <summary>
        /// 返回按钮
        /// </summary>
        private void HandleBackBtnClick()
        {
            // Changing state runs OnStateLeave here, which destroys the mailbox panel.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
        }
    }
}
