/*
 * Tests the hall's friend-help, heart and mail UI against the game code and the test server. The
 * mailbox tests share one flow. OpenMailbox fills the prefabs once, clears leftover mails and taps
 * the mail button while Hold keeps the list request unanswered. Answer then builds a reply body
 * with MailList, TakeAll or TakeOne and sends it through QuestTests.Reply, and the asserts read
 * the cards in the mail grid. The other tests build small objects by hand and then check
 * callbacks, active states and positions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Assets.Scripts.Logical.Award;
using Assets.UIRawResources.Script.Hall.Friend;
using Assets.UIRawResources.Script.Hall.FunButtons;
using Assets.UIRawResources.Script.Hall.Heart;
using Assets.UIRawResources.Script.Hall.Main;
using Assets.UIRawResources.Script.Hall.Mail;
using Assets.UIRawResources.Script.Hall.State;
using Protocol;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Friend help, heart and mail slots and dialogs.
    /// </summary>
    public class HallSlotTests
    {
        /// <summary>
        /// Creates a new child GameObject under the parent on every call and returns it.
        /// </summary>
        static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go;
        }

        [Fact]
        public void RejectSendHeartButtonsReachTheirCallbacks()
        {
            GameHost.Boot();
            var dialog = new GameObject("RejectSendHeart");
            var reject = dialog.AddComponent<RejectSendHeart>();
            reject.CancelButton = Child(dialog, "Cancel");
            reject.RejectButton = Child(dialog, "Reject");
            int cancelled = 0, rejected = 0;
            reject.CancelDeleg = () => cancelled++;
            reject.RejectDeleg = () => rejected++;
            // One frame lets RejectSendHeart start before its buttons are tapped.
            GameHost.Frames(1);

            // Reject is tapped first, so the asserts show that each tap reaches only its own
            // callback.
            UIEventListener.Get(reject.RejectButton).onClick(reject.RejectButton);
            Assert.Equal(1, rejected);
            Assert.Equal(0, cancelled);
            UIEventListener.Get(reject.CancelButton).onClick(reject.CancelButton);
            Assert.Equal(1, cancelled);
        }
    
        [Fact]
        public void HeartsBarLaysOutTheSlotsForAnAddedOrSpentHeart()
        {
            GameHost.Boot();
            var bar = new GameObject("Heartbar");
            // Two groups of three hearts are built. Heart i starts at (50i, 10, 0) with scale 1 +
            // i and height 40. HeartSprites holds each group's first sprite.
            var face = new HeartbarFace { HeartSprites = new UISprite[2] };
            for (int g = 0; g < 2; g++)
            {
                var group = Child(bar, "Group" + g);
                for (int i = 0; i < 3; i++)
                {
                    var heart = Child(group, "Heart" + i).AddComponent<UISprite>();
                    heart.height = 40;
                    heart.transform.localPosition = new Vector3(i * 50, 10, 0);
                    heart.transform.localScale = Vector3.one * (1 + i);
                }
                face.HeartSprites[g] = group.transform.GetChild(0).GetComponent<UISprite>();
            }

            // After an added heart, group 0 is shown and group 1 hidden. Heart 0 is at the origin,
            // and heart 1's scale has gone from 2 to 3.
            face.UpdateHeart(1, true);
            var added = bar.transform.GetChild(0);
            Assert.True(added.gameObject.activeSelf);
            Assert.False(bar.transform.GetChild(1).gameObject.activeSelf);
            Assert.Equal(Vector3.zero, added.GetChild(0).localPosition);
            Assert.Equal(3f, added.GetChild(1).localScale.x);

            // After a spent heart, group 1 is shown and group 0 hidden, and that group's heart 1
            // has moved from (50, 10, 0) to (100, -30, 0).
            face.UpdateHeart(1, false);
            var spent = bar.transform.GetChild(1);
            Assert.True(spent.gameObject.activeSelf);
            Assert.False(added.gameObject.activeSelf);
            Assert.Equal(new Vector3(100, -30, 0), spent.GetChild(1).localPosition);
        }
    
        /// <summary>
        /// Opens the mailbox by the hall's mail button, its prefab and the card's filled as they would be;
        /// the mail list request waits for the test's reply.
        /// </summary>
        static MailboxFace OpenMailbox(HallMainViewImpl view)
        {
            GameHost.Connect();
            var prefab = (GameObject)Resources.Load("UI/Mail/MailboxPanel");
            // TabButtons marks the prefab as filled. The mail card prefab is filled in the same
            // block, so both are filled together once per run.
            if (prefab.transform.Find("TabButtons") == null)
            {
                var tabs = Child(prefab, "TabButtons");
                Child(tabs, "Heart");
                Child(tabs, "Normal");
                tabs.AddComponent<UITabGroup>();
                var receiveAll = Child(prefab, "ReceiveAllButton");
                Child(receiveAll, "Bg").AddComponent<UISprite>();
                // The tests read this button's Bg sprite colour: red 0.5 while there is nothing to
                // receive, white while mails wait.
                receiveAll.AddComponent<UIButtonWidget>().EnableColorChange = true;
                Child(prefab, "TipsLabel").AddComponent<UILabel>();
                Child(prefab, "NoMailTipsLabel").AddComponent<UILabel>();
                Child(prefab, "MailItemsGrid").AddComponent<UIGrid>();
                var card = (GameObject)Resources.Load("Mail/MailSlot");
                var slot = card.AddComponent<MailSlot>();
                slot.AttachmentObj = Child(card, "Attachment");
                slot.AttachmentBtn = Child(card, "Button");
                slot.NameLabel = Child(Child(card, "Head"), "Name").AddComponent<UILabel>();
            }
            // The mails an earlier test left go, as at a fresh start.
            HallMailboxManager.Instance.OnMailListGet(new SCPKG_MAILLISTGET_RSP());
            // Hold comes back with the list request still unanswered, so the mailbox stays empty
            // until a test calls Answer.
            Hold(MGROUP_CS_MSGID.CSMSG_MAILLISTGET_REQ, view.ParentRoot.Find("MailButton").gameObject);
            return MailboxImpl.Instance.BoxFace;
        }

        /// <summary>
        /// Taps the button; the server holds the request that the tap sends, for the test to answer.
        /// </summary>
        static void Hold(MGROUP_CS_MSGID request, GameObject button)
        {
            // Unanswered is cleared again after the frames, so only the request from this one tap
            // is held and later taps get normal replies.
            GameServer.Instance.Unanswered.Add((ushort)request);
            HallMainTests.Click(button);
            GameHost.Frames(2);
            GameServer.Instance.Unanswered.Remove((ushort)request);
        }

        /// <summary>
        /// Builds a reply with the given error number, lets fill write its body, and hands it to
        /// QuestTests.Reply as the answer to the request; errno defaults to 0.
        /// </summary>
        static void Answer(MGROUP_CS_MSGID request, System.Action<CSPKGBODY> fill, uint errno = 0)
        {
            var reply = new CSSvrPkg { dwErrno = errno };
            fill(reply.stPkgData);
            QuestTests.Reply(request, reply);
        }

        /// <summary>
        /// Heart mails 1 to 3 from friend1 to friend3, system mails 4 and 5.
        /// </summary>
        static void MailList(CSPKGBODY body)
        {
            var list = body.stMailListGetRsp;
            list.dwFriendMailCount = 3;
            list.dwSysMailCount = 2;
            for (int i = 0; i < 5; i++)
            {
                // Mail i + 1 gets type 2 and goes to the friend list when i < 3, or type 1 and the
                // system list otherwise. For example, i = 3 gives mail 4, from friend4, at system
                // index 0.
                var mail = new CSDT_MAILLIST_INFO { ullMailID = (ulong)i + 1, dwMailType = i < 3 ? 2u : 1u, szMailFrom = Encoding.UTF8.GetBytes("friend" + (i + 1)) };
                if (i < 3)
                    list.astFriendMailListInfo[i] = mail;
                else
                    list.astSysMailListInfo[i - 3] = mail;
            }
        }

        /// <summary>
        /// Receive-all's reply for heart mails 1 to 3, each with errCode, and 50 coins.
        /// </summary>
        static void TakeAll(CSPKGBODY body, ushort retCode, ushort errCode)
        {
            // All three mails report errCode, and the award list holds one 50-coin award built by
            // QuestTests.Money.
            var rsp = body.stBatchMailGetAttachmentRsp;
            rsp.wRetCode = retCode;
            rsp.wNum = 3;
            for (int i = 0; i < 3; i++)
                rsp.astMail[i] = new CSDT_MAILOPERINFO { ullMailID = (ulong)i + 1, wErrCode = errCode };
            rsp.stAwardList.bCount = 1;
            rsp.stAwardList.astAward[0] = QuestTests.Money(50);
        }

        static void TakeOne(CSPKGBODY body, ulong mailID, ushort retCode)
        {
            // Answers a single mail with the given return code and a 20-coin award.
            var rsp = body.stMailGetAttachmentRsp;
            rsp.ullMailId = mailID;
            rsp.wRetCode = retCode;
            rsp.stAwardInfo = QuestTests.Money(20);
        }

        static MailSlot[] Slots(MailboxFace face)
        {
            // Without the includeInactive flag, inactive cards are skipped, so only shown cards
            // count.
            return face.MailItemsGrid.GetComponentsInChildren<MailSlot>();
        }

        static ulong[] Cards(MailboxFace face)
        {
            // Lists the shown cards' mail IDs in grid child order, which the asserts compare with
            // expected ID sequences.
            return Slots(face).Select(slot => slot.MailId).ToArray();
        }

        [Fact]
        public void MailButtonOpensTheMailboxWhoseTabsFollowTheServersList()
        {
            var view = HallMainTests.ShowHall();
            var face = OpenMailbox(view);
            var receiveSprite = face.ReceiveAllButton.GetComponentInChildren<UISprite>();
            Assert.Equal(RESINFO.MailType.MAIL_TYPE_FRIEND, face.CurSelectType);
            Assert.Equal("0/30", face.TipsLabel.text);
            Assert.Equal(0.5f, receiveSprite.color.r);
            // The delegate's Target being MailboxImpl.Instance shows that receive-all is wired to
            // the mailbox's own handler.
            Assert.Same(MailboxImpl.Instance, face.ReceiveAllDeleg.Target);
            Assert.Empty(Cards(face));
            Assert.True(face.NoMailTipsLabel.gameObject.activeSelf);

            // Its reply fills the tabs and shows a card for each of the heart tab's mails, with its sender.
            Answer(MGROUP_CS_MSGID.CSMSG_MAILLISTGET_REQ, MailList);
            Assert.Equal("3/30", face.TipsLabel.text);
            Assert.Equal(Color.white, receiveSprite.color);
            Assert.Equal(new ulong[] { 1, 2, 3 }, Cards(face));
            Assert.Equal("friend2", Slots(face)[1].NameLabel.text);
            Assert.False(face.NoMailTipsLabel.gameObject.activeSelf);

            // Selects the second tab directly through the tab group; one frame lets the grid
            // rebuild with the system mails.
            face.TabButtons.HandleTabSelected(face.TabButtons.Tabs[1]);
            GameHost.Frames(1);
            Assert.Equal("2/30", face.TipsLabel.text);
            Assert.Equal(new ulong[] { 4, 5 }, Cards(face));

            // The top bar's back leaves for the main view, which removes the mailbox.
            HallMainTests.Click(view.ParentRoot.Find("TopBar/BackButton").gameObject);
            GameHost.Frames(1);
            // Compares with == null because Unity's overloaded equality treats a destroyed object
            // as null.
            Assert.True(face.Mailbox == null);
            Assert.True(Assets.Scripts.Logical.Guide.GuideModule.Instance.EventDispatcher.IsHallMainUIVisible);
        }

        [Fact]
        public void ReceiveAllTakesTheHeartTabsMailsAndTheirAward()
        {
            var face = OpenMailbox(HallMainTests.ShowHall());
            Answer(MGROUP_CS_MSGID.CSMSG_MAILLISTGET_REQ, MailList);

            Hold(MGROUP_CS_MSGID.CSMSG_BATCHMAILGETATTACHMENT_REQ, face.ReceiveAllButton.gameObject);
            var request = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_BATCHMAILGETATTACHMENT_REQ).stPkgData.stBatchMailGetAttachmentReq;
            // Only the first wNum entries are meaningful, and they must be exactly the heart tab's
            // mails 1 to 3.
            Assert.Equal(new ulong[] { 1, 2, 3 }, request.Mail.Take(request.wNum));
            Answer(MGROUP_CS_MSGID.CSMSG_BATCHMAILGETATTACHMENT_REQ, body => TakeAll(body, 0, 0));

            Assert.Equal("0/30", face.TipsLabel.text);
            Assert.Equal(0.5f, face.ReceiveAllButton.GetComponentInChildren<UISprite>().color.r);
            Assert.Empty(Cards(face));
            // The award reaches the message queue as the last message's first entry, and the
            // system tab's two mails remain.
            Assert.Equal(50, MessageManager.Instance.Messages.Last().MessageList[0].Num);
            Assert.Equal(2, HallMailboxManager.Instance.NormalMailNum);
        }

        [Fact]
        public void ACardsReceiveButtonTakesItsMailAndLeavesTheOthers()
        {
            var face = OpenMailbox(HallMainTests.ShowHall());
            Answer(MGROUP_CS_MSGID.CSMSG_MAILLISTGET_REQ, MailList);

            // Tapping the second card's button requests mail 2. A successful reply removes only
            // that card and lowers the count from 3 to 2.
            Hold(MGROUP_CS_MSGID.CSMSG_MAIlGETATTACHMENT_REQ, Slots(face)[1].AttachmentBtn);
            Assert.Equal(2ul, GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_MAIlGETATTACHMENT_REQ).stPkgData.stMailGetAttachmentReq.ullMailId);
            Answer(MGROUP_CS_MSGID.CSMSG_MAIlGETATTACHMENT_REQ, body => TakeOne(body, 2, 0));

            Assert.Equal("2/30", face.TipsLabel.text);
            Assert.Equal(new ulong[] { 1, 3 }, Cards(face));
            Assert.Equal(20, MessageManager.Instance.Messages.Last().MessageList[0].Num);
        }

        [Fact]
        public void RefusedAttachmentRepliesTakeNoMail()
        {
            var face = OpenMailbox(HallMainTests.ShowHall());
            Answer(MGROUP_CS_MSGID.CSMSG_MAILLISTGET_REQ, MailList);

            // A server error or a return code refuses either reply.
            foreach (uint errno in new uint[] { 1, 0 })
            {
                // Trace: errno 1 gives retCode 0, a server error with a good return code; errno 0
                // gives retCode 1, no error but a refusing return code. In both passes the three
                // cards stay and the tips read 3/30.
                ushort retCode = (ushort)(1 - errno);
                Hold(MGROUP_CS_MSGID.CSMSG_BATCHMAILGETATTACHMENT_REQ, face.ReceiveAllButton.gameObject);
                Answer(MGROUP_CS_MSGID.CSMSG_BATCHMAILGETATTACHMENT_REQ, body => TakeAll(body, retCode, 0), errno);
                Hold(MGROUP_CS_MSGID.CSMSG_MAIlGETATTACHMENT_REQ, Slots(face)[0].AttachmentBtn);
                Answer(MGROUP_CS_MSGID.CSMSG_MAIlGETATTACHMENT_REQ, body => TakeOne(body, 1, retCode), errno);
                Assert.Equal("3/30", face.TipsLabel.text);
                Assert.Equal(new ulong[] { 1, 2, 3 }, Cards(face));
            }

            // Receive-all leaves the mails that its reply reports with an error code.
            Hold(MGROUP_CS_MSGID.CSMSG_BATCHMAILGETATTACHMENT_REQ, face.ReceiveAllButton.gameObject);
            // A reply with return code 0 that marks each mail with error code 1 still leaves all
            // three cards.
            Answer(MGROUP_CS_MSGID.CSMSG_BATCHMAILGETATTACHMENT_REQ, body => TakeAll(body, 0, 1));
            Assert.Equal(new ulong[] { 1, 2, 3 }, Cards(face));
        }

        [Fact]
        public void MailSlotReportsItsMailOnTap()
        {
            GameHost.Boot();
            var card = new GameObject("MailSlot");
            // The card stays inactive until its fields and sprite are set, so MailSlot's start-up
            // code sees them on activation.
            card.SetActive(false);
            var slot = card.AddComponent<MailSlot>();
            slot.AttachmentObj = Child(card, "Attachment");
            slot.AttachmentBtn = Child(card, "Button");
            slot.NameLabel = Child(Child(card, "Head"), "Name").AddComponent<UILabel>();
            card.AddComponent<UISprite>();
            card.SetActive(true);
            slot.MailId = 42;
            ulong read = 0, received = 0;
            slot.ReadMailDeleg = id => read = id;
            slot.ReceiveMailDeleg = id => received = id;

            // Tapping the Head object (the name label's parent) reads the mail, and tapping the
            // attachment button receives it; both callbacks get MailId 42.
            UIEventListener.Get(slot.NameLabel.transform.parent.gameObject).onClick(null);
            UIEventListener.Get(slot.AttachmentBtn).onClick(null);
            slot.SetBackgroundType(false);

            Assert.Equal(42ul, read);
            Assert.Equal(42ul, received);
            Assert.False(slot.AttachmentObj.activeSelf);
            Assert.Equal("P_10001", card.GetComponent<UISprite>().spriteName);
        }

        [Fact]
        public void FriendHelpStateShowsItsPanelWhichPagesThirtyAtATime()
        {
            GameHost.Boot();
            var prefab = (GameObject)Resources.Load("UI/Friend/FriendHelpPanel");
            // Filled once per run with 60 slots under a grid inside a scroll panel, plus up and
            // down arrows.
            if (prefab.GetComponent<FriendHelpPanel>() == null)
            {
                var layout = prefab.AddComponent<FriendHelpPanel>();
                var scroll = Child(prefab, "Scroll");
                scroll.AddComponent<UIPanel>();
                var slots = Child(scroll, "Items");
                layout.FriendItems = slots.AddComponent<UIGrid>();
                for (int i = 0; i < 60; i++)
                    Child(slots, "FriendInfo" + i).AddComponent<FriendHelpSlot>();
                layout.UpArrow = Child(prefab, "Up");
                layout.DownArrow = Child(prefab, "Down");
            }
            // Nothing in the game enters the friend help state: the test enters it as its opener would.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallFriendHelpState.StateName);
            var panel = Object.FindObjectOfType<FriendHelpPanel>();
            var items = panel.FriendItems.gameObject;
            var friends = new List<FriendHelpData>();
            // 35 friends against pages of 30: the first page shows slot 29 with only the down
            // arrow. After down, slot 34 is shown, slot 35 hidden, and only the up arrow remains.
            for (int i = 0; i < 35; i++)
                friends.Add(new FriendHelpData { FriendAccount = "friend" + i });

            panel.SetData(friends);
            Assert.False(panel.UpArrow.activeSelf);
            Assert.True(panel.DownArrow.activeSelf);
            Assert.True(items.transform.Find("FriendInfo29").gameObject.activeSelf);

            UIEventListener.Get(panel.DownArrow).onClick(panel.DownArrow);
            Assert.True(panel.UpArrow.activeSelf);
            Assert.False(panel.DownArrow.activeSelf);
            Assert.True(items.transform.Find("FriendInfo34").gameObject.activeSelf);
            Assert.False(items.transform.Find("FriendInfo35").gameObject.activeSelf);

            // Leaving for the main view destroys the panel by the next frame.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
            GameHost.Frames(1);
            Assert.Null(Object.FindObjectOfType<FriendHelpPanel>());
        }
    
        [Fact]
        public void HeartsBarForwardsItsClickAndFliesASpentHeart()
        {
            // The hall's top bar shows its hearts bar under its root and hands on the bar's tap.
            var view = HallMainTests.ShowHall();
            // The bar is found as Heartbar(Clone) under the top bar, at a local z of -2.
            var hearts = TopBarFace.Instance.HeartBar;
            Transform bar = view.ParentRoot.Find("TopBar/Heartbar(Clone)");
            Assert.True(bar.gameObject.activeSelf);
            Assert.Equal(-2f, bar.localPosition.z);

            int clicks = 0, used = 0;
            TopBarFace.Instance.HeartDeleg = () => clicks++;
            hearts.HeartUsedDeleg = () => used++;
            // The relay table lets a player of any level join a friend's run.
            UIEventListener.Get(bar.gameObject).onClick(bar.gameObject);
            Assert.Equal(1, clicks);

            // The flying heart keeps the given x and y but takes the bar's z of -2 instead of 7.
            // After 20 frames it has fired HeartUsedDeleg once and been destroyed.
            hearts.PlayUseHeart(new Vector3(300, 40, 7));
            var flying = Object.FindObjectOfType<Assets.Scripts.GameLogic.SendHeartTween>();
            Assert.Equal(new Vector3(300, 40, -2), flying.to);
            GameHost.Frames(20);
            Assert.Equal(1, used);
            Assert.Null(Object.FindObjectOfType<Assets.Scripts.GameLogic.SendHeartTween>());

            // Hiding the hearts bar deactivates its instantiated object.
            hearts.SetVisible(false);
            Assert.False(bar.gameObject.activeSelf);
        }
    }
}
