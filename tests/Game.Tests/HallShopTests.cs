/*
 * Tests the diamond top-up dialog and the mall panel. Each loaded prefab is filled once with three
 * offer slots, and the mall prefab also gets four tab buttons. The tests then initialize the UI
 * and assert which slots get buy handlers, what ID a buy tap passes on, which tabs show for each
 * coin type, and that close or back hides the panel.
 */
using UnityEngine;
using Xunit;

using static Game.Tests.GameHost;

namespace Game.Tests
{
    /// <summary>
    /// The shop UI.
    /// </summary>
    public class HallShopTests
    {
        /// <summary>
        /// The diamond top-up prefab: three offer slots with their buy buttons (the diamond table ships
        /// three offers) and a close button.
        /// </summary>
        internal static void FillDiamondMallPrefab()
        {
            // The prefab is filled only while it has no MallPanel child, so a run fills it once;
            // the helper is internal so other test classes can reuse the same layout.
            var prefab = (GameObject)Resources.Load("UI/Mall/DiamondMallPanel");
            if (prefab.transform.Find("MallPanel") == null)
            {
                var mall = Child(prefab.transform, "MallPanel");
                for (int i = 0; i < 3; i++)
                {
                    var slot = Child(mall.transform, "Slot" + i).AddComponent<MallPanelSlot>();
                    slot.BuyButton = Child(slot.transform, "BuyButton");
                    // Slot IDs run 0 to 2, and a buy tap hands the slot's ID on.
                    slot.Id = i;
                }
                Child(prefab.transform, "CloseButton");
            }
        }

        [Fact]
        public void DiamondMallBindsOneBuyHandlerPerDiamondOffer()
        {
            GameHost.Boot();
            FillDiamondMallPrefab();
            var dialog = DiamondMallUIDialog.Instance;
            dialog.Initialize();
            // Only slots with a bound BuyDeleg are counted, which keeps the check to the slots the
            // dialog set up.
            var slots = Object.FindObjectsOfType<MallPanelSlot>();
            int bound = 0;
            foreach (var slot in slots)
                if (slot.BuyDeleg != null)
                    bound++;
            Assert.Equal(3, bound);

            // An offer's buy button hands its slot's ID to the offer's buy handler.
            GameHost.Frames(1);
            // Picks the bound slot with ID 2; the handler added next records the ID that the tap
            // passes.
            var offer = System.Array.Find(slots, slot => slot.Id == 2 && slot.BuyDeleg != null);
            int bought = -1;
            offer.BuyDeleg += id => bought = id;
            HallMainTests.Click(offer.BuyButton);
            Assert.Equal(2, bought);

            dialog.ShowBuyUI();
            // The slot's grandparent (slot, then MallPanel, then root) is the instantiated dialog
            // root. Close hides it, and the test then destroys it so later tests start without it.
            var panel = offer.transform.parent.parent;
            Assert.True(panel.gameObject.activeSelf);
            UIEventListener.Get(panel.Find("CloseButton").gameObject).onClick(null);
            Assert.False(panel.gameObject.activeSelf);
            Object.DestroyImmediate(panel.gameObject);
        }

        [Fact]
        public void MallStartsOnTheHeartTabShowsEachCoinsTabsAndBindsEachOffer()
        {
            GameHost.Boot();
            // The mall prefab: four tab buttons and three offer slots (the pay table ships three offers).
            var prefab = (GameObject)Resources.Load("UI/Mall/MallPanel");
            if (prefab.transform.Find("MallPanel") == null)
            {
                var mall = Child(prefab.transform, "MallPanel");
                for (int i = 1; i <= 4; i++)
                    Child(mall.transform, "TabButton" + i);
                for (int i = 0; i < 3; i++)
                {
                    var slot = Child(mall.transform, "Slot" + i).AddComponent<MallPanelSlot>();
                    slot.BuyButton = Child(slot.transform, "BuyButton");
                }
            }
            var impl = new MallUIImpl();
            impl.Initialize();
            var panel = GameObject.Find("MallPanel(Clone)").transform.Find("MallPanel");
            // Joins the numbers of the active tab buttons into a string; for example, only tabs 2
            // and 3 active gives "23".
            System.Func<string> shownTabs = () =>
            {
                string tabs = "";
                for (int i = 1; i <= 4; i++)
                    if (panel.Find("TabButton" + i).gameObject.activeSelf)
                        tabs += i;
                return tabs;
            };
            // Right after Initialize only tab 4 is shown, and every slot already has a buy
            // handler.
            Assert.Equal("4", shownTabs());
            foreach (var slot in panel.GetComponentsInChildren<MallPanelSlot>(true))
                Assert.NotNull(slot.BuyDeleg);

            // The money coin type shows tabs 2 and 3, and tapping tab 3 keeps that pair; the
            // diamond type then shows tab 1 alone.
            impl.ShowBuyUI(Protocol.MGROUP_CS_COINTYPE.CS_COINTYPE_MONEY);
            Assert.Equal("23", shownTabs());
            var moneyTab = panel.Find("TabButton3").gameObject;
            UIEventListener.Get(moneyTab).onClick(moneyTab);
            Assert.Equal("23", shownTabs());
            impl.ShowBuyUI(Protocol.MGROUP_CS_COINTYPE.CS_COINTYPE_DIAMOND);
            Assert.Equal("1", shownTabs());
            // Back hides MallPanel(Clone), which is the parent of the found panel.
            impl.HandleBackBtnClick();
            Assert.False(panel.parent.gameObject.activeSelf);
        }
    }
}
