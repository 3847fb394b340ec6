using System.Reflection;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Hall.Pet;
using Assets.UIRawResources.Script.Hall.State;
using UnityEngine;
using Xunit;

using static Game.Tests.GameHost;

namespace Game.Tests
{
    /// <summary>
    /// Pet egg hatching and the pet dialogs.
    /// </summary>
    public class HallPetTests
    {
        /// <summary>
        /// The pet list prefab with its hatch entry, book button and a pet slot, and the hatch panel
        /// prefab with its book button and two eggs.
        /// </summary>
        internal static void PetPrefabs()
        {
            var list = (GameObject)Resources.Load("UI/Pet/PetListPanel");
            if (list.transform.Find("BookButton") == null)
            {
                var entry = Child(list.transform, "PetExtractSlot");
                Child(entry.transform, "HatchButton");
                entry.AddComponent<PetExtractSlot>();
                Child(list.transform, "BookButton");
                var slot = Child(list.transform, "PetListSlot");
                slot.AddComponent<PetListSlot>().BuyLevelupButton = Child(slot.transform, "BuyLevelupButton");
            }
            var extract = (GameObject)Resources.Load("UI/Pet/PetExtractPanel");
            if (extract.transform.Find("BoxGrid") == null)
            {
                Child(extract.transform, "BookButton");
                var eggs = Child(extract.transform, "BoxGrid");
                for (int i = 0; i < 2; i++)
                {
                    var egg = Child(eggs.transform, "PetEggSlot" + i);
                    Child(egg.transform, "HatchButton");
                    Child(egg.transform, "CostLabel").AddComponent<UILabel>();
                    egg.AddComponent<PetEggSlot>();
                }
            }
        }

        [Fact]
        public void ThePetScreensBookAndLevelUpButtonsOpenTheirPanels()
        {
            var view = HallMainTests.ShowHall();
            PetPrefabs();
            var guide = Assets.Scripts.Logical.Guide.GuideModule.Instance.EventDispatcher;
            var back = view.ParentRoot.Find("TopBar/BackButton").gameObject;
            HallMainTests.Click(view.ParentRoot.Find("PetButton").gameObject);
            var list = GameObject.Find("PetListPanel(Clone)");
            Assert.True(guide.IsPetUIVisible && !guide.IsHallMainUIVisible);

            // A pet slot's level-up button opens the level-up panel; the book button, the book, which
            // takes the place of the list and its level-up panel.
            HallMainTests.Click(list.transform.Find("PetListSlot/BuyLevelupButton").gameObject);
            Assert.NotNull(GameObject.Find("PetLevelUpPanel(Clone)"));
            HallMainTests.Click(list.transform.Find("BookButton").gameObject);
            GameHost.Frames(1);
            Assert.NotNull(GameObject.Find("PetBookPanel(Clone)"));
            Assert.Null(GameObject.Find("PetListPanel(Clone)"));
            Assert.Null(GameObject.Find("PetLevelUpPanel(Clone)"));

            // The top bar's back steps from the book to a new list, whose hatch screen's book button opens
            // the book too.
            HallMainTests.Click(back);
            list = GameObject.Find("PetListPanel(Clone)");
            Assert.True(list != null && guide.IsPetUIVisible);
            HallMainTests.Click(list.transform.Find("PetExtractSlot/HatchButton").gameObject);
            var extract = GameObject.Find("PetExtractPanel(Clone)");
            Assert.True(guide.IsPetLottoryUIVisible);
            HallMainTests.Click(extract.transform.Find("BookButton").gameObject);
            Assert.False(guide.IsPetLottoryUIVisible);

            // Back from the book to the list, then to the main view, where it does nothing and no pet
            // panel is left.
            HallMainTests.Click(back);
            HallMainTests.Click(back);
            GameHost.Frames(1);
            Assert.True(guide.IsHallMainUIVisible && !guide.IsPetUIVisible);
            Assert.Null(Assets.UIRawResources.Script.Hall.FunButtons.TopBarFace.Instance.TopBackBtnClickDeleg);
            foreach (var name in new[] { "PetListPanel", "PetLevelUpPanel", "PetExtractPanel", "PetBookPanel" })
                Assert.Null(GameObject.Find(name + "(Clone)"));
        }

        [Fact]
        public void HatchMovieShowsTheEggAndItsEffectForEachOfFourEggs()
        {
            GameHost.Boot();
            // The hatch movie prefab and the egg effect, as the game's resources lay them out.
            var movie = (GameObject)Resources.Load("UI/Pet/PetHatchMovie");
            if (movie.transform.Find("ModelRoot") == null)
            {
                var model = Child(movie.transform, "ModelRoot");
                Child(model.transform, "HatchEgg");
                Child(model.transform, "EffectRoot").AddComponent<Animation>().clip = new AnimationClip { name = "woden_element_shine_stream" };
                Child(model.transform, "PetModelRoot");
                Child(movie.transform, "OtherAward");
                Child(movie.transform, "WhiteTexture").AddComponent<UITexture>();
                ((GameObject)Resources.Load("3DRes/prefabs/effects/effect_ui_egg_open_blue")).transform.localScale = new Vector3(3, 3, 3);
            }
            var face = new PetHatchMovieFace();
            face.Initialize();
            var root = GameObject.Find("PetHatchMovie(Clone)").transform;
            var egg = root.Find("ModelRoot/HatchEgg");
            var effectRoot = root.Find("ModelRoot/EffectRoot");

            face.CreateHatchPetEgg(0, 7);
            Assert.True(egg.gameObject.activeSelf);
            Assert.Equal(new Vector3(100, 100, 1), effectRoot.localScale);
            Assert.Equal(1, effectRoot.childCount);
            Assert.False(root.Find("ModelRoot/PetModelRoot").gameObject.activeSelf);

            for (int index = 1; index < 4; index++)
            {
                face.CreateHatchPetEgg(index, 7);
                Assert.True(egg.gameObject.activeSelf);
                Assert.Equal(3f, effectRoot.localScale.x);
                Assert.Equal(index + 1, effectRoot.childCount);
            }

            face.CreateHatchPetEgg(4, 7);
            Assert.False(egg.gameObject.activeSelf);
        }

        [Fact]
        public void PetInfoBuyLevelUpButtonReachesItsCallback()
        {
            GameHost.Boot();
            var panel = new GameObject("PetInfo");
            Child(panel.transform, "BuyLevelUpButton").AddComponent<UIButton>();
            var face = new PetInfoFace();
            int bought = 0;
            face.BuyLevelUpDeleg = () => bought++;
            face.Initialize(panel.transform);
            var button = face.BuyLevelUpButton.gameObject;
            UIEventListener.Get(button).onClick(button);
            Assert.Equal(1, bought);
        }

        static bool Hatching(PetEggSlot slot)
        {
            return (bool)typeof(PetEggSlot).GetField("_hasHatchButtonClicked", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(slot);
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
            HallMainTests.Click(listShown.Find("PetExtractSlot/HatchButton").gameObject);
            var grid = GameObject.Find("PetExtractPanel(Clone)").transform.Find("BoxGrid");
            var primary = grid.Find("PetEggSlot0").GetComponent<PetEggSlot>();
            var medium = grid.Find("PetEggSlot1").GetComponent<PetEggSlot>();

            // The shipped pet purchase table: the primary egg is free, the medium one costs 3000.
            Assert.Equal("3000", medium.transform.Find("CostLabel").GetComponent<UILabel>().text);
            Assert.Equal("0", primary.transform.Find("CostLabel").GetComponent<UILabel>().text);
            Assert.Equal(0, GamePlayer.Instance.Diamond);

            // Too few diamonds: the tap goes to the diamond mall's top-up buy and the hatch is not taken.
            HallMainTests.Click(medium.transform.Find("HatchButton").gameObject);
            Assert.False(Hatching(medium));
            HallMainTests.Click(primary.transform.Find("HatchButton").gameObject);
            Assert.True(Hatching(primary));

            // The hall leaving the pet screen takes the hatch screen's panel with it.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
            GameHost.Frames(1);
            Assert.Null(GameObject.Find("PetExtractPanel(Clone)"));
        }
    }
}
