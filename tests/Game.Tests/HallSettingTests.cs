using System.Collections.Generic;
using Assets.Scripts.Common;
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
            GameHost.Boot();
            var root = new GameObject("SettingPanel");
            foreach (var name in new[] { "FeedBackButton", "ForumButton", "QAButton", "RateOfFlowButton", "AboutButton", "NewGuideButton", "QualitySetButton", "LoginButton" })
                new GameObject(name).transform.parent = root.transform;
            var settings = SettingPanelImpl.Instance;
            settings.SettingPanel = root.transform;
            settings.Initialize();
            var opened = new List<string>();
            settings.FeedBackCallback = () => opened.Add("feedback");
            settings.QACallback = () => opened.Add("qa");
            settings.AboutCallback = () => opened.Add("about");
            settings.QualitySetCallback = () => opened.Add("quality");

            foreach (var name in new[] { "FeedBackButton", "QAButton", "AboutButton", "QualitySetButton" })
            {
                var button = root.transform.Find(name).gameObject;
                UIEventListener.Get(button).onClick(button);
            }
            Assert.Equal(new[] { "feedback", "qa", "about", "quality" }, opened);
            settings.ShowSettingPanel(SettingPanelImpl.SettingPanelType.QualitySetPanelType);

            var log = new List<string>();
            Application.LogCallback listen = (message, stack, type) => log.Add(message);
            Application.logMessageReceived += listen;
            var login = root.transform.Find("LoginButton").gameObject;
            UIEventListener.Get(login).onClick(login);
            MessageBox quit = UIManager.Instance.FindDialog("quit");
            quit.ClosingDeleg("quit", "ok");
            Application.logMessageReceived -= listen;
            Assert.Contains("[TLog] CS_ACTION||quit:ok", log);

            settings.SetVisible(false);
            Assert.Equal(-9999f, root.transform.localPosition.x);
            settings.SetVisible(true);
            Assert.Equal(0f, root.transform.localPosition.x);
        }
    }
}
