/*
 * Drives the hall main view, which the pet tests also use. ShowHall boots the game and hangs the
 * view's buttons and fields off a new root in the layout the view looks for. It then completes the
 * heart bar prefab if that prefab lacks its parts, initializes the view and switches the hall
 * state machine to the main view state. Click fires a button's onClick listener directly. One test
 * checks the activity badge and where two buttons lead. The other counts the view's handlers on
 * the quest and achievement events and expects Uninitialize to remove five of them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Achieve;
using Assets.Scripts.Logical.Quest;
using Assets.Scripts.UI.RolePlayerDisplay;
using Assets.UIRawResources.Script.Hall.Main;
using Assets.UIRawResources.Script.Hall.State;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The hall main screen.
    /// </summary>
    public class HallMainTests
    {
        /// <summary>
        /// Internal so the pet tests can click through the same helper.
        /// </summary>
        internal static void Click(GameObject button)
        {
            UIEventListener.Get(button).onClick(button);
        }

        /// <summary>
        /// Boots, binds the hall's main view to its parts, as the hall's UI prefab would lay them out, and
        /// shows it.
        /// </summary>
        internal static HallMainViewImpl ShowHall()
        {
            GameHost.Boot();
            var view = HallMainViewImpl.Instance;
            // Every part the view refers to is in place before Initialize runs at the end.
            view.ParentRoot = new GameObject("HallMainView").transform;
            GameHost.Child(view.ParentRoot, "SettingButton").AddComponent<UIButton>();
            GameHost.Child(view.ParentRoot, "MailButton").AddComponent<UIButton>();
            view.ActivityEvent = GameHost.Child(view.ParentRoot, "ActivityEvent").transform;
            view.ActivityNewEventIcon = new GameObject("RedDot");
            view.ActivityNumRoot = new GameObject("ActivityNum").transform;
            view.ActivityNumRoot.gameObject.AddComponent<TweenPosition>();
            view.ZeroInComeNotice = new GameObject("ZeroInCome");
            view.ThroughModeButton = new GameObject("Challenge").transform;
            view.ClassicModeButton = new GameObject("Classic").transform;
            foreach (var name in new[] { "RoleButton", "PetButton", "PreciousButton" })
                GameHost.Child(view.ParentRoot, name);
            GameHost.Child(GameHost.Child(view.ParentRoot, "TopBar").transform, "BackButton");
            var hearts = (GameObject)Resources.Load("UI/Hall/Heartbar");
            // Resources returns the same loaded prefab on each call, so the guard keeps a second
            // ShowHall from adding duplicate children.
            if (hearts.transform.Find("HeartIcon") == null)
            {
                GameHost.Child(hearts.transform, "HeartIcon").AddComponent<UISprite>().transform.localPosition = new Vector3(10, 20, 0);
                GameHost.Child(hearts.transform, "HeartPs").AddComponent<ParticleSystem>();
            }
            view.Initialize();
            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
            return view;
        }

        [Fact]
        public void HallMainShowsTheActivityBadgeAndRoutesItsButtons()
        {
            var view = ShowHall();

            // Finished activities show the counter and the red dot; none hides both.
            view.SetActivityFinishNum(2);
            Assert.True(view.ActivityNumRoot.gameObject.activeSelf);
            Assert.True(view.ActivityNewEventIcon.activeSelf);
            view.SetActivityFinishNum(0);
            Assert.False(view.ActivityNumRoot.gameObject.activeSelf);
            Assert.False(view.ActivityNewEventIcon.activeSelf);

            // The challenge button opens the role selector for precious roles on top of the dialog stack.
            Click(view.ThroughModeButton.gameObject);
            // The last entry of DefaultStorage is taken as the top of the dialog stack.
            var dialog = Assert.IsType<RoleSelectorDialog>(UIManager.DefaultStorage[UIManager.DefaultStorage.Count - 1]);
            Assert.Equal(RoleSelectorModeType.OnlyPrecious, dialog.ModeType);

            // No income: the tap opens the diamond top-up panel.
            HallShopTests.FillDiamondMallPrefab();
            Click(view.ZeroInComeNotice);
            var offer = Object.FindObjectsOfType<MallPanelSlot>()[0];
            Assert.NotNull(offer.BuyDeleg);
            // The shown panel is checked through the slot's parent, which sits at y 0, and its
            // grandparent, which must be active.
            var shown = offer.transform.parent;
            Assert.True(shown.parent.gameObject.activeSelf);
            Assert.Equal(0f, shown.localPosition.y);
            // Destroyed at once so later FindObjectsOfType calls do not pick up this panel's
            // slots.
            Object.DestroyImmediate(shown.parent.gameObject);
        }

        /// <summary>
        /// The view's handlers on the achievement and quest events.
        /// </summary>
        static int ViewHandlers(HallMainViewImpl view)
        {
            // Five sources in all: the two quest delegates and, by reflection, three non-public
            // AchieveModule fields.
            var quests = QuestModule.Instance.DailyQuestMgr;
            var events = new List<System.Delegate> { quests.QuestUpdateDelg, quests.QuestDeliverDelg };
            foreach (var name in new[] { "OnListChangeEvent", "OnAchieveUpdateEvent", "OnAchieveFinishEvent" })
                events.Add((System.Delegate)typeof(AchieveModule).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AchieveModule.Instance));
            // Null sources are skipped, and each invocation-list entry whose target is the view
            // counts once, so a view subscribed twice counts twice.
            return events.Where(d => d != null).SelectMany(d => d.GetInvocationList()).Count(d => d.Target == view);
        }

        [Fact]
        public void HallMainFollowsAchievementsAndQuestsUntilUninitialized()
        {
            var view = ShowHall();
            int shown = ViewHandlers(view);
            view.Uninitialize();
            // Uninitialize must drop exactly five of the view's handlers, one for each source.
            Assert.Equal(shown - 5, ViewHandlers(view));
        }
    }
}
