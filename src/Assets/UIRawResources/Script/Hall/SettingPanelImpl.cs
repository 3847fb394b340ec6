/*
 * Drives the settings screen through callbacks. Initialize binds each named child button of
 * SettingPanel to a handler. Every bound button except login raises the matching public callback,
 * so code outside this class decides what each click opens. ShowSettingPanel enables the back
 * button of the requested sub-panel, and for the quality panel it first lets the render quality
 * controller fill the cached quality. The login button opens a "quit" dialog; closing it returns
 * the settings state machine to its previous state, logs the action and raises
 * SettingAboutClosing. SetVisible hides the panel by moving it off screen, not by deactivating it.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.Settings;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using GAME_PROTOCOL = Protocol.GAME_PROTOCOL;

namespace Assets.UIRawResources.Script.Hall
{
    public class SettingPanelImpl : Singleton<SettingPanelImpl>
    {
        #region 事件委托

        /// <summary>
        /// Chooses which branch ShowSettingPanel takes; each value maps to exactly one back button
        /// id there.
        /// </summary>
        public enum SettingPanelType
        {
            FeedBackPanelType,
            QAPanelType,
            RateOfFlowPanelType,
            AboutPanelType,
            SysSettingPanelType,
            QualitySetPanelType
        }

        /// <summary>
        /// Parameterless callback types, one per clickable entry; the public fields below hold the
        /// instances the click handlers raise.
        /// </summary>
        public delegate void OnClickFeedBack();
        public delegate void OnClickForum();
        public delegate void OnClickQAButton();
        public delegate void OnClickRateOfFlow();
        public delegate void OnClickAboutButton();
        public delegate void OnClickNewGuideButton();
        public delegate void OnSettingAboutClosing();
        public delegate void OnClickQualitySet();

        #endregion
        #region 成员变量

        /// <summary>
        /// These are plain delegate fields, not events, so assigning one replaces any earlier
        /// handler. Each handler checks for null, so a click on a button whose callback is unset
        /// does nothing.
        /// </summary>
        public OnClickFeedBack FeedBackCallback;
        public OnClickForum ForumCallback;
        public OnClickQAButton QACallback;
        public OnClickRateOfFlow RateOfFlowCallback;
        public OnClickAboutButton AboutCallback;
        public OnClickNewGuideButton NewGuideCallback;
        public OnSettingAboutClosing SettingAboutClosing;
        public OnClickQualitySet QualitySetCallback;

        #endregion
        #region 界面元素
        /// <summary>
        /// Root searched by Initialize and moved by SetVisible. Initialize needs it assigned and
        /// needs every named child present: Find returns null for a missing child, and the
        /// .gameObject access on that null throws.
        /// </summary>
        public Transform SettingPanel;
        private Transform _feedBackPanel;
        private Transform _qAPanel;
        private Transform _lookFlowPanel;
        private Transform _aboutPanel;
        private Transform _qualitySetPanel;
        private Transform _currentShowPanel;
        private UISelectedButton _buttonPosChange;
        private UISelectedButton _heartBtn;

        private UISelectedButton _musicBtn;

        private UISelectedButton _showButton;

        /// <summary>
        /// Filled by reference from the render quality controller each time the quality sub-panel
        /// is requested.
        /// </summary>
        private RenderQualitySetting.RenderQuality _cacheRenderQuality;
        private UISelectedButton _soundButton;
        #endregion

        private bool _isFristEnter;

        /// <summary>
        /// 初始化书面
        /// </summary>
        public void Initialize()
        {
            // UIEventListener.Get returns the listener on that object, and onClick is assigned
            // rather than added to, so calling Initialize again leaves one binding per button
            // instead of stacking them.
            UIEventListener.Get(SettingPanel.Find("FeedBackButton").gameObject).onClick = HandleFeedBackClick;
            UIEventListener.Get(SettingPanel.Find("ForumButton").gameObject).onClick = HandleForumButtonClick;
            UIEventListener.Get(SettingPanel.Find("QAButton").gameObject).onClick = HandleQAButtonClick;
            UIEventListener.Get(SettingPanel.Find("RateOfFlowButton").gameObject).onClick = HandleRateOfFlowClick;
            UIEventListener.Get(SettingPanel.Find("AboutButton").gameObject).onClick = HandleAboutButtonClick;
            UIEventListener.Get(SettingPanel.Find("NewGuideButton").gameObject).onClick = HandleNewGuideButtonClick;
            UIEventListener.Get(SettingPanel.Find("QualitySetButton").gameObject).onClick = HandleQualitySetClick;
            // The login button is the only one handled inside this class; it opens a dialog
            // instead of raising a callback.
            UIEventListener.Get(SettingPanel.Find("LoginButton").gameObject).onClick = HandleLoginClick;
        }

        /// <summary>
        /// 显示到对应的设置界面
        /// </summary>
        public void ShowSettingPanel(SettingPanelType type)
        {
            // Each case only enables one back button through ButtonStateManager. For example,
            // AboutPanelType enables P_ABOUT_BACK. No panel is shown or hidden here.
            switch (type)
            {
                case SettingPanelType.FeedBackPanelType:
                    ButtonStateManager.SetButtonEanbled(CommonButtonId.P_SETTING_BACK, true);
                    break;
                case SettingPanelType.QAPanelType:
                    ButtonStateManager.SetButtonEanbled(CommonButtonId.P_QA_BACK, true);
                    break;
                case SettingPanelType.RateOfFlowPanelType:
                    ButtonStateManager.SetButtonEanbled(CommonButtonId.P_RATE_FLOW_BACK, true);
                    break;
                case SettingPanelType.AboutPanelType:
                    ButtonStateManager.SetButtonEanbled(CommonButtonId.P_ABOUT_BACK, true);
                    break;
                case SettingPanelType.SysSettingPanelType:
                    ButtonStateManager.SetButtonEanbled(CommonButtonId.P_SYS_BACK, true);
                    break;
                case SettingPanelType.QualitySetPanelType:
                    // Runs before the back button is enabled. The cached field is passed by
                    // reference, so the controller can read it and overwrite it.
                    SettingRoot.Instance.RenderQualityController.SetCacheQuality(ref _cacheRenderQuality);
                    ButtonStateManager.SetButtonEanbled(CommonButtonId.QUALITY_SETTING_BTN_BACK, true);
                    break;
                // Reached only for a value outside the six declared members, such as a cast int.
                // It logs and changes nothing.
                default:
                    Assets.Scripts.Common.DebugHelper.Log("没有处理");
                    break;
            }
        }

        private void HandleQualitySelected(int selectedIndex)
        {

        }

        /// <summary>
        /// Close handler for the dialog opened by HandleLoginClick. It steps the settings string
        /// state machine back, logs key and button name joined by a colon against the state it
        /// returned, then raises SettingAboutClosing. For example, key "quit" and button "Yes" are
        /// logged as "quit:Yes".
        /// </summary>
        protected void OnDialogClose(string key, string btnName)
        {
            // Must run before the log call, because the value it returns is the state recorded in
            // the log entry.
            var previousState = SettingRoot.Instance.StringFsm.ReturnToPrev(true);
            Logic.TLog.Log(GAME_PROTOCOL.CS_ACTION, previousState, key + ":" + btnName);
            HandleSettingAboutClosing();
        }

        #region 点击关于按钮
        private void HandleAboutButtonClick(GameObject go)
        {
            if (AboutCallback != null)
            {
                AboutCallback();
            }
        }
        #endregion

        #region 攻击或跳跃键设置

        private void HandleDashOrJumpClick(bool isLeftSelected)
        {
        }
        #endregion

        #region 反馈
        private void HandleFeedBackClick(GameObject go)
        {
            if (FeedBackCallback != null)
            {
                FeedBackCallback();
            }
        }
        #endregion

        #region 论坛按钮
        private void HandleForumButtonClick(GameObject go)
        {
            if (ForumCallback != null)
            {
                ForumCallback();
            }
        }
        #endregion

        #region 心跳 伸手按钮
        private void HandleHeartButtonClick(bool isLeftSelected)
        {
        }

        /// <summary>
        /// 自行通知服务器关闭多人伸手
        /// </summary>
        /// <param name="isLeftSelected"></param>
        public void DoSelfRejectSendHeart(bool isLeftSelected)
        {

        }

        #endregion

        #region 登陆
        private void HandleLoginClick(GameObject go)
        {
            // OnDialogClose is the close callback, so every way of closing this dialog goes
            // through the state rollback and SettingAboutClosing.
            UIManager.Instance.CreateNewDialog("quit", OnDialogClose);
        }
        #endregion

        #region 音乐按钮设置

        private void HandleMusicButtonClick(bool isLeftSelected)
        {
        }
        #endregion

        #region 点击进入系统设置界面
        #endregion

        #region 点击需求指南

        private void HandleNewGuideButtonClick(GameObject go)
        {
            if (NewGuideCallback != null)
            {
                NewGuideCallback();
            }
        }
        #endregion

        #region 点击问与答界面
        private void HandleQAButtonClick(GameObject go)
        {
            if (QACallback != null)
            {
                QACallback();
            }
        }
        #endregion

        #region 点击查看流量界面
        private void HandleRateOfFlowClick(GameObject go)
        {
            if (RateOfFlowCallback != null)
            {
                RateOfFlowCallback();
            }
        }
        #endregion

        #region 点击画质设置界面
        private void HandleQualitySetClick(GameObject go)
        {
            if (QualitySetCallback != null)
            {
                QualitySetCallback();
            }
        }
        #endregion

        #region 地图详情按钮
        private void HandleShowButtonClick(bool isLeftSelected)
        {
        }

        #endregion
        //技能特效按钮

        private void HandleEffectButtonClick(bool isLeftSelected)
        {
        }

        /// <summary>
        /// 设置设置界面可见状态
        /// </summary>
        /// <param name="isVisible"></param>
        public void SetVisible(bool isVisible)
        {
            // A null SettingPanel makes this a no-op.
            if (SettingPanel != null)
            {
                // Hiding moves the panel 9999 units along negative x and showing puts it back at
                // the origin. The object stays active either way, and y and z are reset to 0 in
                // both cases.
                SettingPanel.localPosition = new Vector3(isVisible ? 0 : -9999, 0, 0);
            }
        }

        protected void Draw()
        {
        }

        private void HandleSettingAboutClosing()
        {
            // Forwards a settings dialog's close to settings listeners. Nothing is raised when none
            // are attached.
            if (SettingAboutClosing != null)
            {
                SettingAboutClosing();
            }
        }

        public void UnInitialize()
        {
        }
    }
}
