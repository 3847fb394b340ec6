using System.Collections.Generic;
using Assets.UIRawResources.Script.Hall.Friend;
using Assets.UIRawResources.Script.Hall.FunButtons;
using Assets.UIRawResources.Script.Hall.Heart;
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
            GameHost.Frames(1);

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

            face.UpdateHeart(1, true);
            var added = bar.transform.GetChild(0);
            Assert.True(added.gameObject.activeSelf);
            Assert.False(bar.transform.GetChild(1).gameObject.activeSelf);
            Assert.Equal(Vector3.zero, added.GetChild(0).localPosition);
            Assert.Equal(3f, added.GetChild(1).localScale.x);

            face.UpdateHeart(1, false);
            var spent = bar.transform.GetChild(1);
            Assert.True(spent.gameObject.activeSelf);
            Assert.False(added.gameObject.activeSelf);
            Assert.Equal(new Vector3(100, -30, 0), spent.GetChild(1).localPosition);
        }
    
        [Fact]
        public void MailButtonOpensTheMailboxWhoseTabsFollowTheServersList()
        {
            var view = HallMainTests.ShowHall();
            GameHost.Connect();
            var prefab = (GameObject)Resources.Load("UI/Mail/MailboxPanel");
            if (prefab.transform.Find("TabButtons") == null)
            {
                var tabs = Child(prefab, "TabButtons");
                Child(tabs, "Heart");
                Child(tabs, "Normal");
                tabs.AddComponent<UITabGroup>();
                var receiveAll = Child(prefab, "ReceiveAllButton");
                Child(receiveAll, "Bg").AddComponent<UISprite>();
                receiveAll.AddComponent<UIButtonWidget>().EnableColorChange = true;
                Child(prefab, "TipsLabel").AddComponent<UILabel>();
            }

            // The mail button opens the mailbox, which asks the server for the mail list.
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_MAILLISTGET_REQ);
            HallMainTests.Click(view.ParentRoot.Find("MailButton").gameObject);
            GameHost.Frames(2);
            GameServer.Instance.Unanswered.Remove((ushort)MGROUP_CS_MSGID.CSMSG_MAILLISTGET_REQ);
            var face = MailboxImpl.Instance.BoxFace;
            var receiveSprite = face.ReceiveAllButton.GetComponentInChildren<UISprite>();
            Assert.Equal(RESINFO.MailType.MAIL_TYPE_FRIEND, face.CurSelectType);
            Assert.Equal("0/30", face.TipsLabel.text);
            Assert.Equal(0.5f, receiveSprite.color.r);
            Assert.Same(MailboxImpl.Instance, face.ReceiveAllDeleg.Target);

            // Its reply: one system mail and two heart mails.
            var reply = new CSSvrPkg();
            reply.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_MAILLISTGET_RSP;
            reply.stHead.wCltSeq = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_MAILLISTGET_REQ).stHead.wCltSeq;
            var list = reply.stPkgData.stMailListGetRsp;
            list.dwSysMailCount = 1;
            list.dwFriendMailCount = 2;
            list.astSysMailListInfo[0] = new CSDT_MAILLIST_INFO { dwMailType = 1 };
            list.astFriendMailListInfo[0] = new CSDT_MAILLIST_INFO { dwMailType = 2 };
            list.astFriendMailListInfo[1] = new CSDT_MAILLIST_INFO { dwMailType = 2 };
            GameServer.Instance.Push(reply);
            GameHost.Frames(3);
            Assert.Equal("2/30", face.TipsLabel.text);
            Assert.Equal(Color.white, receiveSprite.color);

            face.TabButtons.HandleTabSelected(face.TabButtons.Tabs[1]);
            Assert.Equal("1/30", face.TipsLabel.text);

            // The top bar's back leaves for the main view, which removes the mailbox.
            HallMainTests.Click(view.ParentRoot.Find("TopBar/BackButton").gameObject);
            GameHost.Frames(1);
            Assert.True(face.Mailbox == null);
            Assert.True(Assets.Scripts.Logical.Guide.GuideModule.Instance.EventDispatcher.IsHallMainUIVisible);
        }

        [Fact]
        public void MailSlotReportsItsMailOnTap()
        {
            GameHost.Boot();
            var card = new GameObject("MailSlot");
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
            // Nothing in the first commit enters the friend help state: the test enters it as its opener would.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallFriendHelpState.StateName);
            var panel = Object.FindObjectOfType<FriendHelpPanel>();
            var items = panel.FriendItems.gameObject;
            var friends = new List<FriendHelpData>();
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

            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
            GameHost.Frames(1);
            Assert.Null(Object.FindObjectOfType<FriendHelpPanel>());
        }
    
        [Fact]
        public void HeartsBarForwardsItsClickAndFliesASpentHeart()
        {
            // The hall's top bar shows its hearts bar under its root and hands on the bar's tap.
            var view = HallMainTests.ShowHall();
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

            hearts.PlayUseHeart(new Vector3(300, 40, 7));
            var flying = Object.FindObjectOfType<Assets.Scripts.GameLogic.SendHeartTween>();
            Assert.Equal(new Vector3(300, 40, -2), flying.to);
            GameHost.Frames(20);
            Assert.Equal(1, used);
            Assert.Null(Object.FindObjectOfType<Assets.Scripts.GameLogic.SendHeartTween>());

            hearts.SetVisible(false);
            Assert.False(bar.gameObject.activeSelf);
        }
    }
}
