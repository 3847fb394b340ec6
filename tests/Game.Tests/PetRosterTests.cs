/*
 * Checks the pet manager's roster and selection rules and the pet shop's buy, extract and upgrade
 * paths, running the normal request flow. GameServer records each request and answers it, except
 * for ids in its Unanswered set, which the test answers by pushing a reply that copies the
 * request's client sequence number; GameHost.Frames then delivers the replies to their handlers.
 * LoginWithPets seeds the roster directly, without a login reply. The UI side is observed through
 * UIManager's dialog lookup and the switch panel manager's last sent panel, and the money-based
 * branches depend on the player's current coins.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Online;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using Protocol;
using UnityEngine;
using Xunit;

using static Game.Tests.GameHost;

namespace Game.Tests
{
    /// <summary>
    /// The owned pets, the selection and the pet shop, with the login's pet data handed on as the
    /// login reply hands it.
    /// </summary>
    public class PetRosterTests
    {
        /// <summary>
        /// Hands the pet manager these owned pets, as the login reply's pet data does.
        /// </summary>
        static void LoginWithPets(params byte[] petIDs)
        {
            // Only the first bPetCnt entries count; the loop writes into astPetData without
            // allocating it, so the package's constructor must provide the array.
            CSDT_PETINFO info = new CSDT_PETINFO();
            info.bPetCnt = (byte)petIDs.Length;
            for (int i = 0; i < petIDs.Length; i++)
            {
                info.astPetData[i] = new CSDT_PETDATA { bID = petIDs[i] };
            }
            // A new switch info replaces any switch state left by earlier tests before the manager
            // is initialized with it.
            GamePlayer.Instance.SwitchInfo = new CSDT_GAMESWITCH_INFO();
            PetManager.Instance.Initialize(info, GamePlayer.Instance.SwitchInfo);
        }

        [Fact]
        public void LoginBuildsThePetsAndSelectionAsksTheShopOrTheServer()
        {
            GameHost.Connect();
            LoginWithPets(2);
            Assert.NotNull(PetManager.Instance.GetPet(2));
            Assert.True(GamePlayer.Instance.ExistPet(2));

            // The free pet is the selected one, so choosing it again sends nothing.
            int requests = GameServer.Instance.Requests.Count;
            // The request count stays the same, which shows that selecting the already selected
            // free pet sends nothing.
            PetManager.Instance.SelectPetReq(XUtility.FreePetID);
            Assert.Equal(requests, GameServer.Instance.Requests.Count);

            // Pet 3 is not owned, so a selection box opens with the "Pet_Not_Owned" content
            // instead of a request being sent.
            PetManager.Instance.SelectPetReq(3);
            SelectionMessageBox box = (SelectionMessageBox)UIManager.Instance.FindDialog(MessageBox.BoxType.Selection.ToString());
            Assert.Equal("Pet_Not_Owned", box.Content);
            // Calling the yes delegate acts as the click: it sends the pet shop panel and makes no
            // server request.
            box.OnYesDelegate();
            Assert.Equal(SwitchPanelPresentor.ShowingPanelType.PetShop, UIManager.swpManager.SentPanel);
            Assert.Equal(requests, GameServer.Instance.Requests.Count);

            // 0 means the select event never fired, so the error reply below can be told apart
            // from a success.
            uint selected = 0;
            PetManager.DelegateSelectPet onSelect = id => selected = id;
            PetManager.Instance.SelectPetEvent += onSelect;
            // A reply with a server error switches nothing.
            GameServer.Instance.Errno[(ushort)MGROUP_CS_MSGID.SCMSG_PET_SELECT_RSP] = (uint)MGROUP_CS_RESULTID.CS_ERR_SVR_BUSY;
            PetManager.Instance.SelectPetReq(2);
            // The frames let the error reply arrive and be handled; the event should not fire for
            // it.
            GameHost.Frames(2);
            GameServer.Instance.Errno.Clear();
            Assert.Equal(0u, selected);
            PetManager.Instance.SelectPetReq(2);
            // The request carries the pet id as a byte, here 2.
            Assert.Equal(2, GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_PET_SELECT_REQ).stPkgData.stPetSelectReq.bPetID);
            GameHost.Frames(2);
            // Unsubscribed before asserting so a failure cannot leave the handler attached to the
            // singleton.
            PetManager.Instance.SelectPetEvent -= onSelect;
            Assert.Equal(2u, selected);
        }

        static int HallModels()
        {
            // Counts the hall models of pet 3 by their clone name; Unity appends "(Clone)" to
            // instantiated objects.
            return Object.FindObjectsOfType<Transform>().Count(t => t.name == "pet_003_hall(Clone)");
        }

        [Fact]
        public void PetModelLoadsAndTheSecondLevelAsksForTheTreasure()
        {
            GameHost.Connect();
            LoginWithPets(2);
            // These frames let the owl's model load before its clone is searched for.
            GameHost.Frames(2);
            RolePet owl = PetManager.Instance.GetPet(2);
            Assert.Contains(Object.FindObjectsOfType<Transform>(), t => t.name == "pet_002(Clone)");

            // A pet with a lobby model shows it in the hall, drops it on leaving and shows it again.
            int hallModels = HallModels();
            RolePet dragon = new RolePet();
            // Creating pet 3 with true adds one hall model, as the count check shows.
            dragon.Create(3, true, 0);
            Assert.Equal(hallModels + 1, HallModels());
            dragon.UnloadHallResources();
            Assert.Equal(hallModels, HallModels());
            // StartHallControl loads the hall model again under the given place.
            dragon.StartHallControl(new GameObject("HallPetPlace").transform);
            Assert.Equal(hallModels + 1, HallModels());
            dragon.Destroy();

            // Only the second level of a Gold or Diamond pet asks for its treasure.
            int requests = GameServer.Instance.Requests.Count;
            // Level 1 is not the second level, so no treasure request goes out.
            owl.Level = 1;
            owl.TryRequestGetPreciousAward();
            Assert.Equal(requests, GameServer.Instance.Requests.Count);

            // Asked twice, the award is handled once.
            List<uint> awardedPets = new List<uint>();
            // Each award event adds the pet id, so the list shows how many times the award was
            // handled.
            owl.PetMaxLevelPreciousAwardEvent += awardedPets.Add;
            // Held so the test answers it once by hand; the second call below must not lead to a
            // second award.
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_GET_PRECIOUS_AWARD_REQ);
            owl.Level = 2;
            owl.TryRequestGetPreciousAward();
            // A second call while the first request is pending; awardedPets should still end with
            // a single entry.
            owl.TryRequestGetPreciousAward();
            CSCltPkg request = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_GET_PRECIOUS_AWARD_REQ);
            Assert.Equal(2, request.stPkgData.stGetPreciousAwardReq.bID);
            Assert.Equal((byte)MGROUP_CS_GET_PRECIOUS_REASON.CS_PET_PRECIOUS, request.stPkgData.stGetPreciousAwardReq.bReason);
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_GET_PRECIOUS_AWARD_RSP;
            // Copying the request's client sequence number lets the network module match this
            // pushed reply to the pending request.
            reply.stHead.wCltSeq = request.stHead.wCltSeq;
            reply.stPkgData.stGetPreciousAwardRsp.bID = 2;
            reply.stPkgData.stGetPreciousAwardRsp.stAward = new CSDT_AWARD_INFO { bType = (byte)MGROUP_CS_AWARD_TYPE.CS_AWARD_PRECIOUS };
            reply.stPkgData.stGetPreciousAwardRsp.stAward.stAwardItem.stAwardPrecious.stPrecious.bPreciousID = 2;
            GameServer.Instance.Push(reply);
            GameHost.Frames(2);
            GameServer.Instance.Unanswered.Clear();
            // One entry for pet 2: the award was handled once although the request was made twice.
            Assert.Equal(new uint[] { 2 }, awardedPets);
        }

        [Fact]
        public void PetShopChecksTheCoinsAndEachReplyReachesItsHandler()
        {
            GameHost.Connect();
            // UIRoot is GameHost's, brought in by the using static import, and is called before
            // the shop opens dialogs.
            UIRoot();
            LoginWithPets(2);

            // The primary egg costs nothing, so the question is asked and yes sends the request.
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_PET_BUY_REQ);
            RolePet bought = null;
            PetShop.OnBuyPetSuccess onBought = pet => bought = pet;
            PetShop.Instance.BuyPetSuccessAddPetEvent += onBought;
            // The primary egg costs nothing, so no top-up box opens and the confirm box on the
            // next line is taken and accepted.
            PetShop.Instance.BuyPetReq(PetShop.PetBuyType.PrimaryPetEgg);
            ((SelectionMessageBox)UIManager.Instance.FindDialog(MessageBox.BoxType.Selection.ToString())).OnYesDelegate();
            CSCltPkg buy = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_PET_BUY_REQ);
            Assert.Equal((byte)PetShop.PetBuyType.PrimaryPetEgg, buy.stPkgData.stPetBugReq.bBuyType);
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_PET_BUY_RSP;
            reply.stHead.wCltSeq = buy.stHead.wCltSeq;
            // The reply grants pet 3, which the event and the ExistPet check below expect.
            reply.stPkgData.stPetBugRes.stBuyResult = new CSDT_PET_GET_RESULT { bPetID = 3 };
            GameServer.Instance.Push(reply);
            GameHost.Frames(2);
            GameServer.Instance.Unanswered.Clear();
            PetShop.Instance.BuyPetSuccessAddPetEvent -= onBought;
            Assert.Equal(3u, bought.ID);
            Assert.True(GamePlayer.Instance.ExistPet(3));

            // The medium egg costs more money than the player has: the top-up box, no request.
            int requests = GameServer.Instance.Requests.Count;
            // Too little money for the medium egg: the top-up box opens with a click delegate and
            // no request is sent.
            PetShop.Instance.BuyPetReq(PetShop.PetBuyType.MeduimPetEgg);
            Assert.NotNull(UIManager.Instance.FindDialog("Not_Enough_Currency").ClickDeleg);
            // Removed first so the next lookup proves ExtractPetReq opened its own top-up box.
            UIManager.Instance.RemoveDialog("Not_Enough_Currency");
            PetShop.Instance.ExtractPetReq();
            Assert.NotNull(UIManager.Instance.FindDialog("Not_Enough_Currency"));
            Assert.Equal(requests, GameServer.Instance.Requests.Count);

            // The upgrade asks for the next level and waits behind the progress box.
            PetShop.Instance.UpgradePetReq(1);
            CSPKG_PET_UPDATE_REQ upgrade = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_PET_UPDATE_REQ).stPkgData.stPetLevelUpReq;
            Assert.Equal(1, upgrade.bPetID);
            // The target is one above pet 1's current skill level.
            Assert.Equal(GamePlayer.Instance.GetPetSkillLevel(1) + 1, upgrade.bTargetLevel);
            // The progress box stays up while the upgrade waits, and the reply's handling removes
            // it within two frames.
            Assert.NotNull(UIManager.Instance.FindDialog(UIManager.PreMsgBoxKey));
            GameHost.Frames(2);
            Assert.Null(UIManager.Instance.FindDialog(UIManager.PreMsgBoxKey));
        }
    }
}
