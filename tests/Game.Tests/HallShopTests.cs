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
    }
}
