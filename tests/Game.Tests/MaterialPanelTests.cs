using System.Reflection;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Hall.State;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The hatch screen's egg slots, reached from the pet screen.
    /// </summary>
    public class MaterialPanelTests
    {
        static bool Hatching(PetEggSlot slot)
        {
            return (bool)typeof(PetEggSlot).GetField("_hasHatchButtonClicked", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(slot);
        }

        static void Tap(Transform button)
        {
            UIEventListener.Get(button.gameObject).onClick(button.gameObject);
        }

        [Fact]
        public void ThePetScreensHatchEntryShowsTheEggPricesAndAnEggTapChecksTheDiamonds()
        {
            // An account with no diamonds.
            GameHost.Login();
            var view = HallMainTests.ShowHall();
            HallPetTests.PetPrefabs();

            // The hall's pet button opens the pet screen; its hatch entry opens the hatch screen.
            HallMainTests.Click(view.ParentRoot.Find("PetButton").gameObject);
            var listShown = GameObject.Find("PetListPanel(Clone)").transform;
            Tap(listShown.Find("PetExtractSlot/HatchButton"));
            var grid = GameObject.Find("PetExtractPanel(Clone)").transform.Find("BoxGrid");
            var primary = grid.Find("PetEggSlot0").GetComponent<PetEggSlot>();
            var medium = grid.Find("PetEggSlot1").GetComponent<PetEggSlot>();

            // The shipped pet purchase table: the primary egg is free, the medium one costs 3000.
            Assert.Equal("3000", medium.transform.Find("CostLabel").GetComponent<UILabel>().text);
            Assert.Equal("0", primary.transform.Find("CostLabel").GetComponent<UILabel>().text);
            Assert.Equal(0, GamePlayer.Instance.Diamond);

            // Too few diamonds: the tap goes to the diamond mall's top-up buy and the hatch is not taken.
            Tap(medium.transform.Find("HatchButton"));
            Assert.False(Hatching(medium));
            Tap(primary.transform.Find("HatchButton"));
            Assert.True(Hatching(primary));

            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
            Object.DestroyImmediate(listShown.gameObject);
            Object.DestroyImmediate(grid.parent.gameObject);
        }
    }
}
