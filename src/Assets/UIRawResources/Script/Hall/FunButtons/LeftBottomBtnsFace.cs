/*
 * Wires the hall's bottom-left buttons. Initialize finds SettingButton and MailButton under the
 * given root by name and attaches click handlers to them through UIEventListener. The mail button
 * switches the hall state machine to HallMailState, and the setting button invokes
 * SettingBtnClickDeleg if an owner has assigned one. The remaining fields hold gift-progress,
 * active-value and tip widgets, two camera references and state flags.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Logical;
using Protocol;
using Assets.Scripts.Logical.Award;
using Assets.UIRawResources.Script.Hall.State;

namespace Assets.UIRawResources.Script.Hall.FunButtons
{
    public class LeftBottomBtnsFace
    {
        #region outer callback

        public delegate void OnSettingBtnClick();

        /// <summary>
        /// Stays null until an owner assigns it; HandleSettingButtonClick checks for that before
        /// invoking it.
        /// </summary>
        public OnSettingBtnClick SettingBtnClickDeleg;

        #endregion

        #region initialize

        /// <summary>
        /// These are public, but Initialize overwrites SettingButton and MailButton from the
        /// hierarchy, so values set for those two beforehand are replaced.
        /// </summary>
        public GameObject GiftButton;
        public UIButton SettingButton;
        public UIButton MailButton;
        public UIButton InviteButton;
        public TaskTipsButton TaskButton;
        public Transform LeftBottomBtnOffset;
        private UILabel _giftProgressLabel; //礼包进度
        private UISlider _giftProgressSlider; //礼包进度条
        private GameObject _newGiftRoot; //新礼包的Tip提示父节点
        private UILabel _giftNumLabel; //新礼包的Tip提示
        private GameObject _activeTipsRoot;
        private UILabel _activeTipsLabel;
        private UISprite _activeTipsBg;
        private GeneralTipsBubble _newMailTips;
        private UITweenPopPanel _panelTween;

        private float _pressTime;
        private bool _hasNewGift = false;
        private bool _isActiveChange = false;
        private bool _isActiveValueInScheduler = false;

        private Camera _modelCamera = null;

        private Camera _uiCamera = null;
        private bool _isLocationActiveScreenTips = false;
        #endregion

        #region inner interface

        public void Initialize(Transform root)
        {
            // Transform.Find returns null when no child has this name, and the chained
            // GetComponent call then throws. The same applies to MailButton.
            SettingButton = root.Find("SettingButton").GetComponent<UIButton>();
            // Assigning onClick replaces any earlier handler instead of adding one, so calling
            // Initialize twice still leaves only one handler per button.
            UIEventListener.Get(SettingButton.gameObject).onClick = HandleSettingButtonClick;
            MailButton = root.Find("MailButton").GetComponent<UIButton>();
            UIEventListener.Get(MailButton.gameObject).onClick = HandleMailButtonClick;
        }

        public void UnInitialize()
        {
        }


        public void SetVisible(bool isVisible)
        {
        }

        public void SetStartActiveTipsPos()
        {
        }

        private void HandleMailButtonClick(GameObject go)
        {
            // Goes through the scene singleton, so HallUIScene.Instance and its state machine must
            // exist by the time the button is clicked.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallMailState.StateName);
        }

        public void OnMailListChangeEvent(RESINFO.MailType type)
        {
        }

        private void HandleSettingButtonClick(GameObject go)
        {
            // Without this check, a click with no assigned handler would throw
            // NullReferenceException.
            if (SettingBtnClickDeleg != null)
            {
                SettingBtnClickDeleg();
            }
        }

        private void HandleInviteButtonClick(GameObject go)
        {
        }

        private void HandleTaskButtonClick(GameObject go)
        {
        }
        #endregion

        #region outer interface
        public void OnVisibleChanged()
        {
        }

        private void HandleGiftButtonClick(GameObject go)
        {
        }

        public void SetActiveBtnData(int giftNum, int curNum, int maxNum)
        {
        }

        public void SetActiveTipsData(string tips)
        {
        }

        private void CloseActivTips()
        {
        }

        /// <summary>
        /// Overloaded by parameter list with the other HandleActiveValueChange; a delegate
        /// assignment binds whichever overload matches its signature.
        /// </summary>
        private void HandleActiveValueChange(int old, int now)
        {
        }

        private void HandleLottery(AwardProcessor.AwardData getted, List<AwardProcessor.AwardData> other)
        {
        }

        private void OnShowCacheActiveValueLog()
        {
        }

        /// <summary>
        /// This overload takes a protocol action type and a value instead of an old/new pair.
        /// </summary>
        private void HandleActiveValueChange(MGROUP_CS_ACTION_TYPE actionType, int val)
        {
        }

        private void RefreshActiveValue()
        {
        }

        #endregion
    }
}
