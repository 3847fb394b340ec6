using Assets.Scripts.Common;
using Assets.Scripts.UI.RolePlayerDisplay;
using Assets.UIRawResources.Script.Hall.Main;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The hall main screen.
    /// </summary>
    public class HallMainTests
    {
        internal static void Click(GameObject button)
        {
            UIEventListener.Get(button).onClick(button);
        }

        /// <summary>
        /// Boots and binds the hall's main view to its parts, as the hall's UI prefab would lay them out.
        /// </summary>
        internal static HallMainViewImpl ShowHall()
        {
            GameHost.Boot();
            var view = HallMainViewImpl.Instance;
            view.ParentRoot = new GameObject("HallMainView").transform;
            GameHost.Child(view.ParentRoot, "SettingButton").AddComponent<UIButton>();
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
            if (hearts.transform.Find("HeartIcon") == null)
            {
                GameHost.Child(hearts.transform, "HeartIcon").AddComponent<UISprite>().transform.localPosition = new Vector3(10, 20, 0);
                GameHost.Child(hearts.transform, "HeartPs").AddComponent<ParticleSystem>();
            }
            view.Initialize();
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
            var dialog = Assert.IsType<RoleSelectorDialog>(UIManager.DefaultStorage[UIManager.DefaultStorage.Count - 1]);
            Assert.Equal(RoleSelectorModeType.OnlyPrecious, dialog.ModeType);

            // No income: the tap opens the diamond top-up panel.
            HallShopTests.FillDiamondMallPrefab();
            Click(view.ZeroInComeNotice);
            var offer = Object.FindObjectsOfType<MallPanelSlot>()[0];
            Assert.NotNull(offer.BuyDeleg);
            var shown = offer.transform.parent;
            Assert.True(shown.parent.gameObject.activeSelf);
            Assert.Equal(0f, shown.localPosition.y);
            Object.DestroyImmediate(shown.parent.gameObject);
        }
    }
}
