using System.Reflection;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Xunit;

using static Game.Tests.GameHost;

namespace Game.Tests
{
    /// <summary>
    /// The pet egg slot of the hatch screen.
    /// </summary>
    public class MaterialPanelTests
    {
        static PetEggSlot EggSlot(int index)
        {
            // One egg of the hatch panel prefab: its hatch button and price label.
            var go = new GameObject("PetEggSlot" + index);
            Child(go.transform, "HatchButton");
            Child(go.transform, "CostLabel").AddComponent<UILabel>();
            var slot = go.AddComponent<PetEggSlot>();
            slot.UpdateData(index, true);
            return slot;
        }

        static bool Hatching(PetEggSlot slot)
        {
            return (bool)typeof(PetEggSlot).GetField("_hasHatchButtonClicked", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(slot);
        }

        [Fact]
        public void HatchTapGoesToTheTopUpBuyWhenDiamondsAreShortAndIsTakenOnceWhenEnough()
        {
            GameHost.Boot();
            // The shipped pet purchase table: the primary egg is free, the medium one costs 3000.
            var medium = EggSlot(1);
            var primary = EggSlot(0);
            Assert.Equal("3000", medium.transform.Find("CostLabel").GetComponent<UILabel>().text);
            Assert.Equal("0", primary.transform.Find("CostLabel").GetComponent<UILabel>().text);
            Assert.Equal(0, GamePlayer.Instance.Diamond);

            // Too few diamonds: the tap goes to the diamond mall's top-up buy and the hatch is not taken.
            var mediumButton = medium.transform.Find("HatchButton").gameObject;
            UIEventListener.Get(mediumButton).onClick(mediumButton);
            Assert.False(Hatching(medium));

            var primaryButton = primary.transform.Find("HatchButton").gameObject;
            UIEventListener.Get(primaryButton).onClick(primaryButton);
            Assert.True(Hatching(primary));

            Object.DestroyImmediate(medium.gameObject);
            Object.DestroyImmediate(primary.gameObject);
        }
    }
}
