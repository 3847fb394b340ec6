/*
 * Drives three activity UI components through scenes built by hand. It checks the collect panel's
 * final-award icon under each of three award sources, an activity centre slot's bubble for an
 * activity with an award ready, and the hall's mysterious box receiving a lottery reply. Each test
 * boots the shared game host first and runs engine frames, so loads and server replies are handled
 * before it asserts.
 */
using System.IO;
using Assets.Scripts.Logical.Activity;
using Assets.UIRawResources.Script.Hall.State;
using Protocol;
using UnityEngine;
using Xunit;

using static Game.Tests.GameHost;

namespace Game.Tests
{
    /// <summary>
    /// The activity panels: the collect panel's final award icon, the activity centre's finish
    /// count and the active value's mysterious box.
    /// </summary>
    public class ActivityPanelTests
    {
        /// <summary>
        /// Adds a UILabel on a new child named Label; the lottery test later reads a gift box's
        /// text through GetComponentInChildren, so this label must sit under the box.
        /// </summary>
        static UILabel Label(GameObject parent)
        {
            return Child(parent.transform, "Label").AddComponent<UILabel>();
        }

        [Fact]
        public void CollectPanelTakesTheFinalAwardIconFromTheGameTheParametersOrThePictureServer()
        {
            Boot();
            var go = new GameObject("ActivityCollectPanel");
            // The asserts read the texture at FinalAward/ItemIcon/IconLabel, so the icon is built
            // at exactly that path.
            var icon = Child(Child(Child(go.transform, "FinalAward").transform, "ItemIcon").transform, "IconLabel").AddComponent<UITexture>();
            var panel = go.AddComponent<ActivityCollectPanel>();

            panel.SetSuperAwardIcon(MGROUP_CS_AWARD_TYPE.CS_AWARD_PRECIOUS, "UI/Icon/Precious/3");
            // Two frames let the load finish; the loaded texture's name is the last segment of the
            // path, 3.
            Frames(2);
            Assert.Equal("3", icon.mainTexture.name);

            // Money has a picture in Config/GameParam.txt.
            panel.SetSuperAwardIcon(MGROUP_CS_AWARD_TYPE.CS_AWARD_MONEY, "unused");
            Frames(2);
            Assert.Equal("Money", icon.mainTexture.name);

            // Hearts have none, so the picture server's address is fetched: a PNG 40 wide, 30 high.
            string png = Path.Combine(Path.GetTempPath(), "heart_award.png");
            byte[] head = new byte[24];
            new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }.CopyTo(head, 0);
            // Only the four signature bytes and two dimension bytes are set and the rest stay
            // zero, so index 19 alone gives a width of 40 and index 23 alone gives a height of 30.
            head[19] = 40;
            head[23] = 30;
            File.WriteAllBytes(png, head);
            // The file URL points the fetch at the temporary file; three frames are run before
            // reading the resulting texture's size.
            panel.SetSuperAwardIcon(MGROUP_CS_AWARD_TYPE.CS_AWARD_HEART, "file://" + png);
            Frames(3);
            Assert.Equal(40, icon.mainTexture.width);
            Assert.Equal(30, icon.mainTexture.height);
        }

        /// <summary>
        /// Syncs one login activity with ID 7 into the module. The slot's bubble must stay hidden
        /// while no award is ready and show a count of 1 once the activity's award flag is set.
        /// </summary>
        [Fact]
        public void CenterSlotShowsTheAwardsItsActivityHasReady()
        {
            Boot();
            CSDT_ACTIVITY_LIST list = new CSDT_ACTIVITY_LIST();
            list.bNum = 1;
            list.astActivity = new[] { new CSDT_ACTIVITY() };
            list.astActivity[0].dwID = 7;
            list.astActivity[0].bType = (byte)MGROUP_CS_ACTIVITY_TYPE.CS_LOGIN_ACTIVITY;
            ActivityModule.Instance.RefreshDataBySyncFromSvr(list);

            var go = new GameObject("ActivityCenterSlot");
            var bubbleGo = Child(go.transform, "NumRoot");
            var bubble = bubbleGo.AddComponent<GeneralTipsBubble>();
            bubble.NewNumLabel = Label(bubbleGo);
            bubble.Background = Child(bubbleGo.transform, "Bg").AddComponent<UISprite>();
            var slot = go.AddComponent<ActivityCenterSlot>();
            // Index is set to the synced activity's ID, 7, which is the ID the flag is later set
            // on.
            slot.Index = 7;

            slot.RefreshActivityFinishNum();
            // A background alpha of 0 is how the hidden bubble is observed.
            Assert.Equal(0f, bubble.Background.alpha);

            ActivityModule.Instance.GetActivity(7).CanGetAwardFlag = true;
            slot.RefreshActivityFinishNum();
            Assert.Equal("1", bubble.NewNumLabel.text);
            Assert.Equal(1f, bubble.Background.alpha);
        }

        /// <summary>
        /// Opens the active panel from the hall's activity button and holds the award request so
        /// the test can answer it by hand. The chosen box must then show the award amount.
        /// </summary>
        [Fact]
        public void TheHallsActivityButtonOpensTheMysteriousBoxWhichShowsTheLotteryReply()
        {
            var view = HallMainTests.ShowHall();
            Connect();
            // The active value panel prefab: the mysterious box with its five gift boxes.
            var prefab = (GameObject)Resources.Load("UI/Active/ActivePanel");
            // Building only when no ActiveMysteriousBox is found keeps a repeat run from adding a
            // second set of gift boxes to the loaded prefab.
            if (prefab.GetComponentInChildren<ActiveMysteriousBox>(true) == null)
            {
                var go = Child(prefab.transform, "ActiveMysteriousBox");
                for (int i = 0; i < 5; i++)
                {
                    var box = Child(go.transform, "Box" + (i + 1));
                    Label(box);
                    Child(box.transform, "Icon").AddComponent<UITexture>();
                    box.AddComponent<ActiveGiftBox>();
                }
                go.AddComponent<ActiveMysteriousBox>();
            }
            HallMainTests.Click(view.ActivityEvent.gameObject);
            var shown = GameObject.Find("ActivePanel(Clone)").transform.Find("ActiveMysteriousBox");

            // Choosing box 3 asks the server for the lottery; its reply is 500 money.
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_AWARD_REQ);
            // Box3 is clicked while its request ID is held unanswered, so the reply built below is
            // the only answer the client gets.
            HallMainTests.Click(shown.Find("Box3").gameObject);
            Frames(2);
            GameServer.Instance.Unanswered.Remove((ushort)MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_AWARD_REQ);
            CSCltPkg request = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_AWARD_REQ);
            // Box3 is sent as index 2: the request's index is zero-based.
            Assert.Equal(2, request.stPkgData.stActiveValueBoxAwardReq.bIndex);
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_AWARD_RSP;
            // Copying the request's client sequence number lets the client match this reply to the
            // pending request.
            reply.stHead.wCltSeq = request.stHead.wCltSeq;
            reply.stPkgData.stActiveValueBoxAwardRsp.stAward.bType = (byte)MGROUP_CS_AWARD_TYPE.CS_AWARD_MONEY;
            reply.stPkgData.stActiveValueBoxAwardRsp.stAward.stAwardItem.stAwardMoney.dwMoneyNum = 500;
            GameServer.Instance.Push(reply);
            Frames(3);

            Assert.Equal("500", shown.Find("Box3").GetComponentInChildren<UILabel>().text);
            // Puts the hall back in its main view state so later tests start from there.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
        }
    }
}
