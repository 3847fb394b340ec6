using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Settings;
using Assets.UIRawResources.Script.Hall;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The settings screen.
    /// </summary>
    public class HallSettingTests
    {
        [Fact]
        public void SettingsButtonsReachTheirPanelsAndTheQuitDialogLogsItsButton()
        {
            var view = HallMainTests.ShowHall();
            var root = new GameObject("SettingPanel");
            foreach (var name in new[] { "FeedBackButton", "ForumButton", "QAButton", "RateOfFlowButton", "AboutButton", "NewGuideButton", "QualitySetButton", "LoginButton" })
                new GameObject(name).transform.parent = root.transform;
            var settings = SettingPanelImpl.Instance;
            settings.SettingPanel = root.transform;
            settings.Initialize();
            settings.SetVisible(false);

            // The hall's setting button shows the system settings; a panel's button steps into its panel.
            HallMainTests.Click(view.ParentRoot.Find("SettingButton").gameObject);
            Assert.Equal(0f, root.transform.localPosition.x);
            Assert.Equal("SysSettingShowing", SettingRoot.Instance.StringFsm.CurrentState);
            HallMainTests.Click(root.transform.Find("FeedBackButton").gameObject);
            Assert.Equal("FeekBackShowing", SettingRoot.Instance.StringFsm.CurrentState);
            settings.ShowSettingPanel(SettingPanelImpl.SettingPanelType.QualitySetPanelType);

            var log = new List<string>();
            Application.LogCallback listen = (message, stack, type) => log.Add(message);
            Application.logMessageReceived += listen;
            var login = root.transform.Find("LoginButton").gameObject;
            UIEventListener.Get(login).onClick(login);
            MessageBox quit = UIManager.Instance.FindDialog("quit");
            quit.ClosingDeleg("quit", "ok");
            Application.logMessageReceived -= listen;
            // Closing steps the settings trail and its state back from the feedback panel to the system
            // settings, so another panel's button steps into that panel.
            Assert.Contains("[TLog] CS_ACTION|SysSettingShowing|quit:ok", log);
            HallMainTests.Click(root.transform.Find("QAButton").gameObject);
            Assert.Equal("QAShowing", SettingRoot.Instance.StringFsm.CurrentState);

            // The top bar's back button steps back to the system settings, then leaves for the hall.
            var back = view.ParentRoot.Find("TopBar/BackButton").gameObject;
            HallMainTests.Click(back);
            Assert.Equal("SysSettingShowing", SettingRoot.Instance.StringFsm.CurrentState);
            HallMainTests.Click(back);
            Assert.Equal(-9999f, root.transform.localPosition.x);
        }
    }
}
