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
        [Fact]
        public void DiamondMallBindsOneBuyHandlerPerDiamondOffer()
        {
            GameHost.Boot();
            // The panel prefab: three offer slots (the diamond table ships three offers) and a close button.
            var prefab = (GameObject)Resources.Load("UI/Mall/DiamondMallPanel");
            if (prefab.transform.Find("MallPanel") == null)
            {
                var mall = Child(prefab.transform, "MallPanel");
                for (int i = 0; i < 3; i++)
                    Child(mall.transform, "Slot" + i).AddComponent<MallPanelSlot>();
                Child(prefab.transform, "CloseButton");
            }
            var dialog = DiamondMallUIDialog.Instance;
            dialog.Initialize();
            var slots = Object.FindObjectsOfType<MallPanelSlot>();
            int bound = 0;
            foreach (var slot in slots)
                if (slot.BuyDeleg != null)
                    bound++;
            Assert.Equal(3, bound);

            dialog.ShowBuyUI();
            var panel = slots[0].transform.parent.parent;
            Assert.True(panel.gameObject.activeSelf);
            UIEventListener.Get(panel.Find("CloseButton").gameObject).onClick(null);
            Assert.False(panel.gameObject.activeSelf);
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
                    Child(mall.transform, "Slot" + i).AddComponent<MallPanelSlot>();
            }
            var impl = new MallUIImpl();
            impl.Initialize();
            var panel = GameObject.Find("MallPanel(Clone)").transform.Find("MallPanel");
            System.Func<string> shownTabs = () =>
            {
                string tabs = "";
                for (int i = 1; i <= 4; i++)
                    if (panel.Find("TabButton" + i).gameObject.activeSelf)
                        tabs += i;
                return tabs;
            };
            Assert.Equal("4", shownTabs());
            foreach (var slot in panel.GetComponentsInChildren<MallPanelSlot>(true))
                Assert.NotNull(slot.BuyDeleg);

            impl.ShowBuyUI(Protocol.MGROUP_CS_COINTYPE.CS_COINTYPE_MONEY);
            Assert.Equal("23", shownTabs());
            var moneyTab = panel.Find("TabButton3").gameObject;
            UIEventListener.Get(moneyTab).onClick(moneyTab);
            Assert.Equal("23", shownTabs());
            impl.ShowBuyUI(Protocol.MGROUP_CS_COINTYPE.CS_COINTYPE_DIAMOND);
            Assert.Equal("1", shownTabs());
            impl.HandleBackBtnClick();
            Assert.False(panel.parent.gameObject.activeSelf);
        }
    }
}
