using System.Collections.Generic;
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
    /// Treasures: their skills' functions, chests, equipping and the pack expansion.
    /// </summary>
    public class PreciousTests
    {
        [Fact]
        public void TreasureFunctionsComeFromTheFactoryAndApplyThroughTheSkill()
        {
            GameHost.Boot();
            PreciousModule module = PreciousModule.Instance;
            Assert.IsType<PreciousFuncScoreAddRate>(PreciousFunctionFactory.Create(PreciousFunctionType.AccountScoreAddition));

            // Skill 201 reduces the heart recovery time by a quarter while it is on.
            PreciousSkill skill = new PreciousSkill();
            skill.Initialize(module, module.SkillManager.GetSkillConfig(201));
            float before = module.ApplyStatus.HeartRecoverTimeReduce;
            skill.SetEnable(true);
            Assert.Equal(before + 0.25f, module.ApplyStatus.HeartRecoverTimeReduce, 4);
            skill.ApplyStatus(null);
            skill.SetEnable(false);
            Assert.Equal(before, module.ApplyStatus.HeartRecoverTimeReduce, 4);
        }

        [Fact]
        public void ChestEquipRoleDataAndPackExpansion()
        {
            GameHost.Connect();
            PreciousModule module = PreciousModule.Instance;
            PreciousManager manager = module.Manager;

            // Login: a 20-place pack and role 1 with treasure 7 in its first slot.
            CSDT_NORMAL_RSP_INFO login = new CSDT_NORMAL_RSP_INFO();
            login.stPreciousPackage.wPackageSize = 20;
            login.stRoleInfo.bHaveRoleCnt = 1;
            login.stRoleInfo.astHaveRoleData = new[] { new ROLEDATA { bID = 1, bEquipSlotCnt = 1 } };
            login.stRoleInfo.astHaveRoleData[0].astEquipSlot[0] = new CSDT_EQUIP_SLOT { bPreciousID = 7 };
            module.InitNetData(login);

            // A chest gives treasure 7; the finish shows it.
            List<PreciousManager.AddPreciousType> added = new List<PreciousManager.AddPreciousType>();
            manager.OnAddPrecious += (info, type, cost) => added.Add(type);
            CSDT_AWARD_INFO award = new CSDT_AWARD_INFO { bType = (byte)MGROUP_CS_AWARD_TYPE.CS_AWARD_PRECIOUS };
            award.stAwardItem.stAwardPrecious.stPrecious.bPreciousID = 7;
            manager.OnPreciousChest(new CSDT_COIN_INFO(), award);
            manager.OnPreciousChestFinish(new CSDT_COIN_INFO(), award);
            Assert.Equal(1, manager.GetHoldPreciousByServerID(7).Count);
            Assert.Equal(new[] { PreciousManager.AddPreciousType.Chest, PreciousManager.AddPreciousType.Chest }, added);
            Assert.Equal("UiJinzhitubiaowancheng", UIManager.Instance.FindDialog("UiJinzhitubiaowancheng").Content);

            // The role's data switches its equipped treasure on; taking it off switches it off.
            float before = module.ApplyStatus.HeartRecoverTimeReduce;
            manager.InitRoleNetData(login.stRoleInfo.astHaveRoleData[0]);
            Assert.Equal(before + 0.25f, module.ApplyStatus.HeartRecoverTimeReduce, 4);
            manager.OnEquipChangeed(1, false, 0, manager.GetHoldPreciousByServerID(7));
            Assert.Equal(before, module.ApplyStatus.HeartRecoverTimeReduce, 4);

            // The expand dialog's expand button, then the confirm, sends the request; the reply
            // gives the new capacity.
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_PRECIOUS_PACKAGE_ENLARGE_REQ);
            manager.AlertNeedExpandDialog("full");
            MessageBox expand = UIManager.Instance.FindDialog("TONGYONG_HUODE_DAOJU_WUFA_ZHUANGBEI");
            expand.ClosingDeleg(expand.Key, "扩展");
            MessageBox confirm = UIManager.Instance.FindDialog("JINZHITUBIAO_BAO_KUO_KE_XIAO_HAO_DUO_SHAO_JIN_BI0");
            confirm.ClosingDeleg(confirm.Key, DialogItem.DefaultComfirmTxt);
            CSCltPkg request = GameServer.Instance.Requests.FindLast(r => r.stHead.wMsgID == (ushort)MGROUP_CS_MSGID.CSMSG_PRECIOUS_PACKAGE_ENLARGE_REQ);
            Assert.Equal(20, request.stPkgData.stPreciousPackageEnlargeReq.wCurPackageSize);
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_PRECIOUS_PACKAGE_ENLARGE_RSP;
            reply.stHead.wCltSeq = request.stHead.wCltSeq;
            reply.stPkgData.stPreciousPackageEnlargeRsp.wNewPackageSize = 35;
            GameServer.Instance.Push(reply);
            GameHost.Frames(2);
            GameServer.Instance.Unanswered.Clear();
            Assert.Equal(35, manager.PackCapacity);
        }

        [Fact]
        public void TheTreasureButtonOpensTheTreasureColumn()
        {
            var view = HallMainTests.ShowHall();
            System.Func<int> shown = () => System.Array.FindAll(Object.FindObjectsOfType<Transform>(), t => t.name == "PreciousColumnPanel(Clone)").Length;
            int before = shown();

            // The treasure screen opens on its column, which shows its panel.
            HallMainTests.Click(view.ParentRoot.Find("PreciousButton").gameObject);
            Assert.Equal(before + 1, shown());

            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
            Object.DestroyImmediate(GameObject.Find("PreciousColumnPanel(Clone)"));
        }
    }
}
