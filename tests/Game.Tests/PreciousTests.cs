/*
 * Exercises treasures through PreciousModule and its manager: a function from the factory, a skill
 * switched on and off, login pack and role data, and the pack expansion dialog and request. It
 * also covers the treasure screen flow in the hall, from the column through a chest request to the
 * box opening movie and back, and the outputs panel. Requests are answered by pushing a server
 * package that echoes the request's wCltSeq, with the request id listed in Unanswered while the
 * test builds that reply. PreciousPrefabs adds the child objects the panels look up to the loaded
 * prefabs, once.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Online;
using Assets.Scripts.Logical.Precious;
using Assets.UIRawResources.Script.Genral;
using Assets.UIRawResources.Script.Hall.State;
using Protocol;
using RESINFO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Treasures: their skills' functions, chests, equipping, the pack expansion and the outputs panel.
    /// </summary>
    public class PreciousTests
    {
        [Fact]
        public void TreasureFunctionsComeFromTheFactoryAndApplyThroughTheSkill()
        {
            GameHost.Boot();
            PreciousModule module = PreciousModule.Instance;
            // The AccountScoreAddition type maps to PreciousFuncScoreAddRate.
            Assert.IsType<PreciousFuncScoreAddRate>(PreciousFunctionFactory.Create(PreciousFunctionType.AccountScoreAddition));

            // Skill 201 reduces the heart recovery time by a quarter while it is on.
            PreciousSkill skill = new PreciousSkill();
            // The skill works through the module, so its effect shows in module.ApplyStatus rather
            // than on the skill.
            skill.Initialize(module, module.SkillManager.GetSkillConfig(201));
            float before = module.ApplyStatus.HeartRecoverTimeReduce;
            skill.SetEnable(true);
            // The effect is compared to 4 decimal places. Switching off restores the value read
            // before, so the bonus is added and removed instead of being set to a fixed value.
            Assert.Equal(before + 0.25f, module.ApplyStatus.HeartRecoverTimeReduce, 4);
            skill.ApplyStatus(null);
            skill.SetEnable(false);
            Assert.Equal(before, module.ApplyStatus.HeartRecoverTimeReduce, 4);
        }

        [Fact]
        public void EquipRoleDataAndPackExpansion()
        {
            // Connect is used here, not just Boot, because the expansion below sends a request and
            // takes a reply.
            GameHost.Connect();
            PreciousModule module = PreciousModule.Instance;
            PreciousManager manager = module.Manager;

            // Login: a 20-place pack holding treasure 7, and role 1 with treasure 7 in its first slot.
            CSDT_NORMAL_RSP_INFO login = new CSDT_NORMAL_RSP_INFO();
            login.stPreciousPackage.wPackageSize = 20;
            login.stPreciousPackage.wPreciousNum = 1;
            login.stPreciousPackage.astPrecious[0].bPreciousID = 7;
            login.stRoleInfo.bHaveRoleCnt = 1;
            login.stRoleInfo.astHaveRoleData = new[] { new ROLEDATA { bID = 1, bEquipSlotCnt = 1 } };
            login.stRoleInfo.astHaveRoleData[0].astEquipSlot[0] = new CSDT_EQUIP_SLOT { bPreciousID = 7 };
            module.InitNetData(login);

            // The role's data switches its equipped treasure on; taking it off switches it off.
            float before = module.ApplyStatus.HeartRecoverTimeReduce;
            // Loading the role's data switches on the treasure in its equip slot. The change of
            // equipment for role 1 then takes the held treasure 7 off again.
            manager.InitRoleNetData(login.stRoleInfo.astHaveRoleData[0]);
            Assert.Equal(before + 0.25f, module.ApplyStatus.HeartRecoverTimeReduce, 4);
            manager.OnEquipChangeed(1, false, 0, manager.GetHoldPreciousByServerID(7));
            Assert.Equal(before, module.ApplyStatus.HeartRecoverTimeReduce, 4);

            // The expand dialog's expand button, then the confirm, sends the request; the reply
            // gives the new capacity.
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_PRECIOUS_PACKAGE_ENLARGE_REQ);
            manager.AlertNeedExpandDialog("full");
            MessageBox expand = UIManager.Instance.FindDialog("TONGYONG_HUODE_DAOJU_WUFA_ZHUANGBEI");
            // The first dialog is closed with its second button, which leads to a confirm dialog.
            // That one is closed with the default confirm text, which sends the request.
            expand.ClosingDeleg(expand.Key, expand.Buttons[1]);
            MessageBox confirm = UIManager.Instance.FindDialog("JINZHITUBIAO_BAO_KUO_KE_XIAO_HAO_DUO_SHAO_JIN_BI0");
            confirm.ClosingDeleg(confirm.Key, DialogItem.DefaultComfirmTxt);
            CSCltPkg request = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_PRECIOUS_PACKAGE_ENLARGE_REQ);
            // The request carries the current size of 20 from the login.
            Assert.Equal(20, request.stPkgData.stPreciousPackageEnlargeReq.wCurPackageSize);
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_PRECIOUS_PACKAGE_ENLARGE_RSP;
            // Echoes the request's sequence number so the reply pairs with it, as QuestTests.Reply
            // does.
            reply.stHead.wCltSeq = request.stHead.wCltSeq;
            reply.stPkgData.stPreciousPackageEnlargeRsp.wNewPackageSize = 35;
            GameServer.Instance.Push(reply);
            GameHost.Frames(2);
            GameServer.Instance.Unanswered.Clear();
            // Capacity takes the reply's 35 outright; it is not 20 plus an increment.
            Assert.Equal(35, manager.PackCapacity);
        }

        /// <summary>
        /// The treasure column prefab with its extract button and a bag of four slots, the extract
        /// panel's three chests and the box opening movie's treasure icon.
        /// </summary>
        internal static void PreciousPrefabs()
        {
            // Each prefab is patched only when its marker child is missing, so calling this from
            // several tests adds the children once. The column's check on ExtractButton also
            // covers the bag panel and its four slots, which are added together with it.
            var column = (GameObject)Resources.Load("UI/Precious/PreciousColumnPanel");
            if (column.transform.Find("ExtractButton") == null)
            {
                GameHost.Child(column.transform, "ExtractButton");
                var bag = GameHost.Child(column.transform, "PreciousBagPanel");
                for (int i = 0; i < 4; i++)
                    GameHost.Child(bag.transform, "PreciousBagSlot" + i).AddComponent<PreciousBagSlot>();
                bag.AddComponent<PreciousBagPanel>();
            }
            // The three chests are added in this order. The silver one is clicked later and asks
            // for chest 2.
            var extract = (GameObject)Resources.Load("UI/Precious/PreciousExtractPanel");
            if (extract.transform.Find("Gold") == null)
                foreach (var chest in new[] { "WOOD", "Silver", "Gold" })
                    GameHost.Child(extract.transform, chest);
            var movie = (GameObject)Resources.Load("UI/Precious/PreciousBoxOpenMovie");
            if (movie.transform.Find("EquipOpenMovieIcon") == null)
                GameHost.Child(movie.transform, "EquipOpenMovieIcon").AddComponent<UITexture>();
        }

        /// <summary>
        /// Finds the last live instance of a prefab by its "(Clone)" name, or null if none exists.
        /// Destroyed panels then test false through Unity's object truth check.
        /// </summary>
        static Transform Shown(string name)
        {
            return System.Array.FindLast(Object.FindObjectsOfType<Transform>(), t => t.name == name + "(Clone)");
        }

        [Fact]
        public void TheTreasureScreenOpensAChestAndShowsItsTreasure()
        {
            GameHost.Login();
            var view = HallMainTests.ShowHall();
            PreciousPrefabs();
            PreciousManager manager = PreciousModule.Instance.Manager;
            CSDT_NORMAL_RSP_INFO login = new CSDT_NORMAL_RSP_INFO();
            login.stPreciousPackage.wPackageSize = 20;
            login.stPreciousPackage.wPreciousNum = 1;
            login.stPreciousPackage.astPrecious[0].bPreciousID = 7;
            PreciousModule.Instance.InitNetData(login);

            // The treasure button opens the column, which lists the held treasures.
            HallMainTests.Click(view.ParentRoot.Find("PreciousButton").gameObject);
            Transform column = Shown("PreciousColumnPanel");
            PreciousBagSlot[] listed = System.Array.FindAll(column.GetComponentsInChildren<PreciousBagSlot>(true), slot => slot.gameObject.activeSelf);
            // Only active bag slots count, and their UserData must match the held treasures'
            // server ids in order.
            Assert.Equal(manager.HoldPrecious.Select(info => (int)info.ServerID), listed.Select(slot => slot.UserData));

            // Its extract button opens the chests in the column's place; the silver chest asks the server
            // to open chest 2.
            GameObject back = view.ParentRoot.Find("TopBar/BackButton").gameObject;
            HallMainTests.Click(column.Find("ExtractButton").gameObject);
            GameHost.Frames(1);
            Transform extract = Shown("PreciousExtractPanel");
            // Opening the chests destroys the column instance, so it tests false.
            Assert.False(column);
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_PRECIOUS_CHEST_REQ);
            HallMainTests.Click(extract.Find("Silver").gameObject);
            GameHost.Frames(2);
            CSCltPkg request = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_PRECIOUS_CHEST_REQ);
            // The silver chest's request carries chest id 2.
            Assert.Equal(2, request.stPkgData.stPreciousChestReq.iChestID);

            // The reply's treasure is added as from a chest and shown, by the popup and the box
            // opening movie's icon.
            uint treasure = manager.Config.InfoConfig.PreciousEntitys.Keys.First(id => id != 7);
            PreciousHoldInfo held = manager.GetHoldPreciousByServerID(treasure);
            int before = held == null ? 0 : held.Count;
            List<PreciousManager.AddPreciousType> added = new List<PreciousManager.AddPreciousType>();
            // Records the add type for each OnAddPrecious raised while the reply is handled.
            PreciousManager.AddPreciousDelegate onAdd = (info, type, cost) => added.Add(type);
            manager.OnAddPrecious += onAdd;
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_PRECIOUS_CHEST_RSP;
            reply.stHead.wCltSeq = request.stHead.wCltSeq;
            reply.stPkgData.stPreciousChestRsp.iChestID = 2;
            reply.stPkgData.stPreciousChestRsp.stAward = new CSDT_AWARD_INFO { bType = (byte)MGROUP_CS_AWARD_TYPE.CS_AWARD_PRECIOUS };
            // The treasure id is sent as one byte in the award.
            reply.stPkgData.stPreciousChestRsp.stAward.stAwardItem.stAwardPrecious.stPrecious.bPreciousID = (byte)treasure;
            GameServer.Instance.Push(reply);
            GameHost.Frames(3);
            GameServer.Instance.Unanswered.Remove((ushort)MGROUP_CS_MSGID.CSMSG_PRECIOUS_CHEST_REQ);
            manager.OnAddPrecious -= onAdd;
            Assert.Equal(before + 1, manager.GetHoldPreciousByServerID(treasure).Count);
            // Two add events, both of type Chest, are raised for the single reply.
            Assert.Equal(new[] { PreciousManager.AddPreciousType.Chest, PreciousManager.AddPreciousType.Chest }, added);
            Assert.Equal("UiJinzhitubiaowancheng", UIManager.Instance.FindDialog("UiJinzhitubiaowancheng").Content);
            Transform movie = Shown("PreciousBoxOpenMovie");
            string icon = manager.Config.InfoConfig.PreciousEntitys[treasure].Icon;
            // The movie's icon texture is named after the file name of the treasure's configured
            // icon path.
            Assert.Equal(System.IO.Path.GetFileName(icon), movie.Find("EquipOpenMovieIcon").GetComponent<UITexture>().mainTexture.name);

            // The top bar's back ends the movie on a new chest screen, then steps back to a new column
            // and to the main view, leaving no treasure panel.
            HallMainTests.Click(back);
            GameHost.Frames(1);
            Assert.False(movie || extract);
            extract = Shown("PreciousExtractPanel");
            Assert.NotNull(extract);
            HallMainTests.Click(back);
            GameHost.Frames(1);
            Assert.False(extract);
            Assert.NotNull(Shown("PreciousColumnPanel"));
            // The third back returns to the hall main view, checked through the guide dispatcher,
            // and no instance of the three panels remains.
            HallMainTests.Click(back);
            GameHost.Frames(1);
            Assert.True(Assets.Scripts.Logical.Guide.GuideModule.Instance.EventDispatcher.IsHallMainUIVisible);
            foreach (var name in new[] { "PreciousColumnPanel", "PreciousExtractPanel", "PreciousBoxOpenMovie" })
                Assert.Null(Shown(name));
        }

        [Fact]
        public void TreasureOutputsPanelListsTheOutputsAndItsGetButtonCloses()
        {
            GameHost.Boot();
            // The outputs panel prefab: a grid of three output slots and the get button.
            var prefab = (GameObject)Resources.Load("UI/Precious/PreciousOutputsPanel");
            // SlotGrid marks a prefab already patched. Each of the three slots gets its icon,
            // count, name and treasure slot children so the panel can fill them.
            if (prefab.transform.Find("SlotGrid") == null)
            {
                GameObject grid = GameHost.Child(prefab.transform, "SlotGrid");
                grid.AddComponent<UIGrid>();
                for (int i = 0; i < 3; i++)
                {
                    PreciousOutputsSlot slot = GameHost.Child(grid.transform, "Slot" + i).AddComponent<PreciousOutputsSlot>();
                    slot.AwardIcon = GameHost.Child(slot.transform, "AwardIcon").AddComponent<UITexture>();
                    slot.AwardNumlabel = GameHost.Child(slot.transform, "AwardNum").AddComponent<UILabel>();
                    slot.NameLabel = GameHost.Child(slot.transform, "Name").AddComponent<UILabel>();
                    slot.PreciousSlot = GameHost.Child(slot.transform, "Precious").AddComponent<PreciousBagSlot>();
                }
                GameHost.Child(prefab.transform, "GetButton");
            }

            // Two outputs for three slots: the panel fills the first two and hides the third.
            var outputs = new List<PreciousOutputsService.PreciousOutputData>
            {
                new PreciousOutputsService.PreciousOutputData { DescStr = "金币", AwardNum = 500, AwardIconPath = "Icon/Coin" },
                new PreciousOutputsService.PreciousOutputData { DescStr = "钻石", AwardNum = 3, AwardIconPath = "Icon/Diamond" },
            };
            int closed = 0;
            PreciousOutputsPanel.Instance.OpenPreciousOutputsPanel(outputs, () => closed++);
            Transform panel = PreciousOutputsPanel.Instance.OutputsPanel;
            PreciousOutputsSlot[] slots = panel.GetComponentsInChildren<PreciousOutputsSlot>(true);
            Assert.True(panel.gameObject.activeSelf);
            // The second slot shows the second output's description, and the first slot shows 500
            // as plain text.
            Assert.Equal("钻石", slots[1].NameLabel.text);
            Assert.Equal("500", slots[0].AwardNumlabel.text);
            Assert.False(slots[2].gameObject.activeSelf);

            GameObject get = panel.Find("GetButton").gameObject;
            // Calls the button's click delegate directly, which hides the panel and runs the close
            // callback once.
            UIEventListener.Get(get).onClick(get);
            Assert.False(panel.gameObject.activeSelf);
            Assert.Equal(1, closed);
        }
    }
}
