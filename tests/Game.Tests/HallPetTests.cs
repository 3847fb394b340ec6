using Assets.UIRawResources.Script.Hall.Pet;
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
    }
}
