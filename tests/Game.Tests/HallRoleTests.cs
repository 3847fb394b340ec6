/*
 * Drives the hall's role screens through the game's own UI code and the test server. A helper
 * fills the loaded role info prefab with the children and components the panel reads. Another logs
 * in, opens the hall and taps its role button, and the tests then assert on the
 * RoleInfoPanel(Clone) that appears. A role select request changes the current role only once its
 * reply is handled a couple of frames later. A reply carrying an error number or a non-zero return
 * code leaves the role as it was.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Hall.Main;
using Assets.UIRawResources.Script.Hall.RoleInfo;
using Assets.UIRawResources.Script.Hall.State;
using Protocol;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The hall's role info and level-up screens.
    /// </summary>
    public class HallRoleTests
    {
        /// <summary>
        /// Takes a GameObject rather than a Transform, so the prefab-filling code below can pass
        /// the objects it just created straight back in.
        /// </summary>
        static GameObject Child(GameObject parent, string name)
        {
            return GameHost.Child(parent.transform, name);
        }

        /// <summary>
        /// Builds a skill entry with an Icon texture and a NameLabel label; the role info test
        /// later reads that label's text.
        /// </summary>
        static GameObject SkillItem(GameObject parent, string name)
        {
            GameObject item = Child(parent, name);
            // The entry stays inactive while its children and RoleSkillItem are added, so any
            // Awake of RoleSkillItem runs only on reactivation, when Icon and NameLabel already
            // exist.
            item.SetActive(false);
            Child(item, "Icon").AddComponent<UITexture>();
            Child(item, "NameLabel").AddComponent<UILabel>();
            item.AddComponent<RoleSkillItem>();
            item.SetActive(true);
            return item;
        }

        /// <summary>
        /// The role info panel's prefab as it lays the panel out.
        /// </summary>
        static void FillInfoPanelPrefab()
        {
            // The prefab is filled only while it lacks a RoleInfoPanel, so repeated calls in one
            // run add no second set of children.
            GameObject root = (GameObject)Resources.Load("UI/Role/RoleInfoPanel");
            if (root.GetComponent<RoleInfoPanel>() != null)
                return;
            RoleInfoPanel prefab = root.AddComponent<RoleInfoPanel>();
            // The child names given here (NameLabel, Label) are the ones the tests later look up
            // through Find and GetComponentInChildren.
            prefab.TitleRoot = Child(root, "Title").transform;
            Child(prefab.TitleRoot.gameObject, "NameLabel").AddComponent<UILabel>();
            prefab.EnergyNumLabel = Child(root, "Energy").AddComponent<UILabel>();
            prefab.SkillItem1 = SkillItem(root, "Skill1").transform;
            prefab.SkillItem2 = SkillItem(root, "Skill2").transform;
            prefab.PreciousGrid = Child(root, "PreciousGrid").AddComponent<UIGrid>();
            // Three precious-equipment slots; for role 4 the role info test expects the first two
            // shown and the third hidden.
            for (int i = 0; i < 3; i++)
                Child(prefab.PreciousGrid.gameObject, "Slot" + i).AddComponent<PreciousEquipItem>();
            prefab.UnLockInfoRoot = Child(root, "UnLockInfo").transform;
            Child(prefab.UnLockInfoRoot.gameObject, "Label").AddComponent<UILabel>();
            prefab.RoleLevelUpBtn = Child(root, "LevelUpButton").transform;
            // These two plain objects carry no component; their activeSelf tells whether the shown
            // role is already the player's role.
            prefab.RoleSelectBtn = Child(root, "SelectButton");
            prefab.RoleSelectedBtn = Child(root, "SelectedButton");
        }

        /// <summary>
        /// Logs in with roles 1 and 3, 3 the current one, and opens the hall's role screen on role 1.
        /// </summary>
        static RoleInfoPanel ShowRoleOne(out HallMainViewImpl view)
        {
            GameHost.Login();
            view = HallMainTests.ShowHall();
            // The prefab must be filled before the tap, because the tap instantiates it as
            // RoleInfoPanel(Clone).
            FillInfoPanelPrefab();
            // Set before the tap, so the panel opens on role 1 rather than on the current role 3.
            GamePlayer.Instance.CurrentShowRoleID = 1;
            HallMainTests.Click(view.ParentRoot.Find("RoleButton").gameObject);
            return GameObject.Find("RoleInfoPanel(Clone)").GetComponent<RoleInfoPanel>();
        }

        /// <summary>
        /// Tapping select on role 1 sends a request, but the current role and the two buttons
        /// change only after the reply is handled two frames later.
        /// </summary>
        [Fact]
        public void RoleSelectButtonSelectsTheShownRoleOnceAnswered()
        {
            RoleInfoPanel panel = ShowRoleOne(out _);
            Assert.True(panel.RoleSelectBtn.activeSelf && !panel.RoleSelectedBtn.activeSelf);
            HallMainTests.Click(panel.RoleSelectBtn);
            // Right after the tap the reply has not been handled yet, so the role is still 3.
            Assert.Equal(3, GamePlayer.Instance.CurrentRole.ID);
            GameHost.Frames(2);
            Assert.Equal(1, GamePlayer.Instance.CurrentRole.ID);
            Assert.True(panel.RoleSelectedBtn.activeSelf && !panel.RoleSelectBtn.activeSelf);
            // Returns the hall to its main view and lets one frame pass before the test ends.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
            GameHost.Frames(1);
        }

        /// <summary>
        /// Two refusals are checked. First the test server answers the select reply with an error
        /// number. Then a held request is answered by hand with wRet 1. The current role stays 3
        /// after each.
        /// </summary>
        [Fact]
        public void RoleSelectReplyWithAnErrorLeavesTheCurrentRole()
        {
            GameHost.Login();
            ushort reply = (ushort)MGROUP_CS_MSGID.SCMSG_ROLE_SELECT_RSP;
            // The Errno entry is keyed by the reply's message ID and removed right after the
            // frames, so only this one reply carries the error.
            GameServer.Instance.Errno[reply] = 1;
            GamePlayer.Instance.SelectRole(1);
            GameHost.Frames(2);
            GameServer.Instance.Errno.Remove(reply);
            Assert.Equal(3, GamePlayer.Instance.CurrentRole.ID);

            // A reply whose return code is not 0 is refused too.
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_ROLE_SELECT_REQ);
            // The select request is listed as Unanswered, so no reply arrives during these two
            // frames and the test can send its own.
            GamePlayer.Instance.SelectRole(1);
            GameHost.Frames(2);
            GameServer.Instance.Unanswered.Remove((ushort)MGROUP_CS_MSGID.CSMSG_ROLE_SELECT_REQ);
            // The hand-built reply copies wCltSeq from the held select request so that it answers
            // that request; wRet 1 is the refusing return code.
            CSSvrPkg refused = new CSSvrPkg();
            refused.stHead.wMsgID = reply;
            refused.stHead.SerialFlag = 1;
            refused.stHead.wCltSeq = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_ROLE_SELECT_REQ).stHead.wCltSeq;
            refused.stPkgData.stRoleSelectRsp.wRet = 1;
            GameServer.Instance.Push(refused);
            GameHost.Frames(2);
            Assert.Equal(3, GamePlayer.Instance.CurrentRole.ID);
        }

        /// <summary>
        /// Back from role info returns to the main view. The guide's flags flip at once and the top
        /// bar's back handler is cleared. The panel is gone after the next frame.
        /// </summary>
        [Fact]
        public void RoleScreenBackReturnsToTheMainView()
        {
            RoleInfoPanel panel = ShowRoleOne(out HallMainViewImpl view);
            HallMainTests.Click(view.ParentRoot.Find("TopBar/BackButton").gameObject);
            var guide = Assets.Scripts.Logical.Guide.GuideModule.Instance.EventDispatcher;
            Assert.True(guide.IsHallMainUIVisible && !guide.IsRoleUIVisible);
            Assert.Null(Assets.UIRawResources.Script.Hall.FunButtons.TopBarFace.Instance.TopBackBtnClickDeleg);
            GameHost.Frames(1);
            // Assert.False on a UnityEngine.Object uses Unity's overloaded bool conversion, which
            // yields false once the object is destroyed.
            Assert.False(panel);
        }

        [Fact]
        public void RoleInfoShowsTheRoleAndItsLevelUpButtonOpensTheLevelUpPanel()
        {
            var view = HallMainTests.ShowHall();
            // Connects without logging in; the player is then created from the hand-built login
            // data below.
            GameHost.Connect();
            // The account brings role 4 (the guide's) at level 3 with its two abilities.
            CSDT_NORMAL_RSP_INFO login = new CSDT_NORMAL_RSP_INFO();
            login.stRoleInfo.bCurRoleID = 4;
            login.stRoleInfo.bHaveRoleCnt = 1;
            login.stRoleInfo.astHaveRoleData[0].bID = 4;
            login.stRoleInfo.astHaveRoleData[0].bLevel = 3;
            login.stRoleInfo.astHaveRoleData[0].bRarity = 2;
            // bAbilityCnt 2 together with abilities 1 and 2 gives the role the two skills whose
            // names the panel's two skill entries show.
            login.stRoleInfo.astHaveRoleData[0].bAbilityCnt = 2;
            login.stRoleInfo.astHaveRoleData[0].astAbility[0] = new CSDT_ABILITYDATA { bID = 1, bLevel = 1 };
            login.stRoleInfo.astHaveRoleData[0].astAbility[1] = new CSDT_ABILITYDATA { bID = 2, bLevel = 1 };
            GamePlayer.Instance.Create(login);

            // The role info panel and the level-up panel as their prefabs lay them out.
            FillInfoPanelPrefab();
            // Filled only once per run, like the info prefab. Its LevelUpRoot part starts
            // inactive, so the later activeSelf assert shows that the panel itself switched it on.
            GameObject levelUpRoot = (GameObject)Resources.Load("UI/Role/RoleLevelUpPanel");
            if (levelUpRoot.GetComponent<RoleLevelUpPanel>() == null)
            {
                RoleLevelUpPanel levelUpPrefab = levelUpRoot.AddComponent<RoleLevelUpPanel>();
                levelUpPrefab.AvatarColliderRoot = Child(levelUpRoot, "AvatarCollider");
                GameObject part = Child(levelUpRoot, "LevelUpRoot");
                part.SetActive(false);
                levelUpPrefab.LevelUpRoot = part.AddComponent<RoleLevelUpRoot>();
                levelUpPrefab.UpgradeRoot = Child(levelUpRoot, "UpgradeRoot").AddComponent<RoleUpgradeRoot>();
            }

            // The hall's role button opens the role screen on the current role's info, which the guide
            // sees in place of the hall's main view.
            var guide = Assets.Scripts.Logical.Guide.GuideModule.Instance.EventDispatcher;
            Assert.True(guide.IsHallMainUIVisible);
            HallMainTests.Click(view.ParentRoot.Find("RoleButton").gameObject);
            Assert.True(guide.IsRoleUIVisible && !guide.IsHallMainUIVisible);
            RoleInfoPanel panel = GameObject.Find("RoleInfoPanel(Clone)").GetComponent<RoleInfoPanel>();
            Assert.Equal("白雪公主", panel.TitleRoot.Find("NameLabel").GetComponent<UILabel>().text);
            Assert.Equal("168", panel.EnergyNumLabel.text);
            Assert.Equal("冲刺", panel.SkillItem1.Find("NameLabel").GetComponent<UILabel>().text);
            Assert.Equal("护盾", panel.SkillItem2.Find("NameLabel").GetComponent<UILabel>().text);
            // Passing true includes inactive slots, so the hidden third slot is still returned and
            // can be checked.
            PreciousEquipItem[] slots = panel.PreciousGrid.GetComponentsInChildren<PreciousEquipItem>(true);
            Assert.True(slots[0].gameObject.activeSelf && slots[1].gameObject.activeSelf);
            Assert.Equal(1, slots[1].UserData);
            Assert.False(slots[2].gameObject.activeSelf);
            Assert.Equal("80000金币或800钻石解锁", panel.UnLockInfoRoot.GetComponentInChildren<UILabel>().text);

            // Any button other than level-up asks the server to make the shown role the player's role.
            var infoData = typeof(RoleInfoPanel).GetField("_curInfoData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            object shown = infoData.GetValue(panel);
            RoleInfoPanel.RoleInfoData data = (RoleInfoPanel.RoleInfoData)shown;
            data.BtnType = RoleInfoPanel.RoleInfoBtnType.CoinBuyType;
            // Recording the request count before the tap picks out the one request that this tap
            // sends.
            int sent = GameServer.Instance.Requests.Count;
            infoData.SetValue(panel, data);
            UIEventListener.Get(panel.RoleLevelUpBtn.gameObject).onClick(panel.RoleLevelUpBtn.gameObject);
            CSCltPkg request = GameServer.Instance.Requests[sent];
            Assert.Equal((ushort)MGROUP_CS_MSGID.CSMSG_ROLE_SELECT_REQ, request.stHead.wMsgID);
            Assert.Equal(4, request.stPkgData.stRoleSelectReq.bRoleID);
            infoData.SetValue(panel, shown);

            // The level-up button switches to the level-up screen, which shows its level-up part.
            bool guideHeard = false;
            // The guide's level-up visibility callback is hooked only for this tap and cleared
            // right after. It records whether the callback reported visible for role 4.
            Assets.Scripts.Logical.Guide.GuideModule.Instance.EventDispatcher.OnRoleLevelUpUIVisibleChange = (visible, id) => guideHeard = visible && id == 4;
            UIEventListener.Get(panel.RoleLevelUpBtn.gameObject).onClick(panel.RoleLevelUpBtn.gameObject);
            Assets.Scripts.Logical.Guide.GuideModule.Instance.EventDispatcher.OnRoleLevelUpUIVisibleChange = null;
            RoleLevelUpPanel levelUpPanel = GameObject.Find("RoleLevelUpPanel(Clone)").GetComponent<RoleLevelUpPanel>();
            Assert.True(levelUpPanel.LevelUpRoot.gameObject.activeSelf);
            Assert.True(levelUpPanel.AvatarColliderRoot.activeSelf);
            Assert.Equal(-9999f, levelUpPanel.UpgradeRoot.transform.localPosition.z);
            Assert.True(guideHeard);

            // The top bar's back returns to the role's info, on a new panel, and the guide no longer holds
            // the level-up screen open; a second back returns to the main view, and no role panel is left.
            GameObject back = view.ParentRoot.Find("TopBar/BackButton").gameObject;
            HallMainTests.Click(back);
            // One frame lets the old panels be destroyed, so both old references compare false
            // while a fresh RoleInfoPanel(Clone) exists.
            GameHost.Frames(1);
            Assert.False(panel || levelUpPanel);
            Assert.NotNull(GameObject.Find("RoleInfoPanel(Clone)"));
            Assert.True(guide.IsRoleUIVisible && !guide.IsRoleLevelUpUIVisible);
            // The second back leaves the role screen altogether, and after a frame no
            // RoleInfoPanel(Clone) remains.
            HallMainTests.Click(back);
            GameHost.Frames(1);
            Assert.True(guide.IsHallMainUIVisible && !guide.IsRoleUIVisible);
            Assert.Null(GameObject.Find("RoleInfoPanel(Clone)"));
        }
    }
}
