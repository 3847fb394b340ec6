/*
 * Exercises three small hall dialogs. Each one gets its children built by hand, or its loaded
 * prefab filled once, and is initialized. The tests then tap its buttons through UIEventListener
 * and assert on the callbacks it invokes. Child here is GameHost.Child, brought in through the
 * static import.
 */
using Assets.Scripts.Logical.Pet;
using Assets.UIRawResources.Script.Hall.Pet;
using UnityEngine;
using Xunit;

using static Game.Tests.GameHost;

namespace Game.Tests
{
    /// <summary>
    /// The material buy dialog, the pet-obtained dialog and the first-send heart dialog.
    /// </summary>
    public class HallShopDialogTests
    {
        [Fact]
        public void MaterialBuyDialogCountsAndPricesFromTheMaterialTable()
        {
            GameHost.Boot();
            var go = new GameObject("MaterialBugDialog");
            // The object stays inactive until its buttons and labels exist, so MaterialBugDialog's
            // start-up code finds them when it is activated.
            go.SetActive(false);
            foreach (var name in new[] { "CancelButton", "ConfirmButton", "SubtractButton", "AddButton" })
                Child(go.transform, name);
            var price = Child(go.transform, "PriceLabel").AddComponent<UILabel>();
            var num = Child(go.transform, "NumLabel").AddComponent<UILabel>();
            var dialog = go.AddComponent<MaterialBugDialog>();
            go.SetActive(true);
            uint boughtId = 0, boughtNum = 0, paid = 0;
            // Material 2 costs 300 in the shipped material table.
            dialog.SetInfo(2, (id, n, cost) => { boughtId = id; boughtNum = n; paid = cost; });
            Assert.Equal("1", num.text);
            Assert.Equal("300", price.text);

            // Two adds and one subtract take the count from 1 to 3 and back to 2. The price
            // follows the count, 2 × 300 = 600.
            var add = go.transform.Find("AddButton").gameObject;
            UIEventListener.Get(add).onClick(add);
            UIEventListener.Get(add).onClick(add);
            var subtract = go.transform.Find("SubtractButton").gameObject;
            UIEventListener.Get(subtract).onClick(subtract);
            Assert.Equal("2", num.text);
            Assert.Equal("600", price.text);

            var confirm = go.transform.Find("ConfirmButton").gameObject;
            // Confirm passes the material ID, the chosen count and the total price to the callback
            // given to SetInfo.
            UIEventListener.Get(confirm).onClick(confirm);
            Assert.Equal(2u, boughtId);
            Assert.Equal(2u, boughtNum);
            Assert.Equal(600u, paid);
        }

        [Fact]
        public void PetObtainedDialogButtonsReachPutInBagAndUseNow()
        {
            GameHost.Boot();
            var prefab = (GameObject)Resources.Load("UI/Pet/PetGetDialog");
            // BagButton marks the prefab as already filled, so a run adds the two buttons only
            // once.
            if (prefab.transform.Find("BagButton") == null)
            {
                Child(prefab.transform, "BagButton");
                Child(prefab.transform, "UseButton");
            }
            var face = new PetGetDialogFace();
            face.Initialize();
            var dialog = GameObject.Find("PetGetDialog(Clone)").transform;
            int putInBag = 0;
            uint used = 0;
            face.PutInBagDeleg += () => putInBag++;
            face.UseNowDeleg += id => used = id;
            var pet = new RolePet();
            face.UpdateData(pet, Protocol.MGROUP_CS_GET_RESULT.CS_GET_RESULT_SUCESS);

            var bag = dialog.Find("BagButton").gameObject;
            UIEventListener.Get(bag).onClick(bag);
            var use = dialog.Find("UseButton").gameObject;
            UIEventListener.Get(use).onClick(use);
            Assert.Equal(1, putInBag);
            // The use callback receives the pet's own ID, so the assert compares it against pet.ID
            // rather than a literal.
            Assert.Equal(pet.ID, used);

            // Hiding the face deactivates the instantiated dialog object.
            face.SetVisible(false);
            Assert.False(dialog.gameObject.activeSelf);
        }

        [Fact]
        public void FirstSendDialogConfirmsWithTheFriendItWasGiven()
        {
            GameHost.Boot();
            var go = new GameObject("SendHeartExplain");
            var explain = go.AddComponent<SendHeartExplain>();
            explain.ConfrimButton = Child(go.transform, "Confirm");
            var friend = new Assets.Scripts.Logical.Rank.RankData { Acccount = "friend1" };
            Assets.Scripts.Logical.Rank.RankData confirmed = null;
            explain.FristSendFinish = data => confirmed = data;
            // One frame passes before the tap so that SendHeartExplain's start-up runs first.
            GameHost.Frames(1);

            explain.SetRankData(friend);
            UIEventListener.Get(explain.ConfrimButton).onClick(explain.ConfrimButton);
            // The confirm callback hands back the very RankData given to SetRankData; Assert.Same
            // checks the reference, not just equal values.
            Assert.Same(friend, confirmed);
        }
    }
}
