/*
 * Covers the pet, material and prop data paths: the pet tables loaded at boot, MaterialPack
 * filling from login data and then sending compose and buy requests, and MysteryBoxProp building
 * its info from PropConfig. The material test follows every count change through the
 * OnMaterialNumChange callback. It holds the compose request back and answers it by pushing a
 * reply that copies the request's client sequence number, which GameHost.Frames then delivers.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.GameMaterial;
using Assets.Scripts.Logical.Online;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Prop;
using Assets.Scripts.Logical.Prop.Function;
using Protocol;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Pets, materials and props, booted as run/ does; replies come from the game-server stand-in.
    /// </summary>
    public class PetTests
    {
        [Fact]
        public void PetTablesLoadAndPickValidPetsPicksDistinctOfferedPets()
        {
            GameHost.Boot();
            Assert.Equal("Night Owl", PetConfig.Instance.GetPetDesc(2).Name);
            Assert.Equal(21u, PetConfig.Instance.GetSkillIdByLevel(PetConfig.Instance.GetPetDesc(2), 1));
            uint[] picked = new uint[3];
            // Asks for three pets; sorting before comparing makes the check ignore pick order, and
            // getting ids 1, 2 and 3 shows no pet was picked twice.
            PetConfig.Instance.PickValidPets(picked, 3);
            Assert.Equal(new uint[] { 1, 2, 3 }, picked.OrderBy(id => id));
        }

        [Fact]
        public void MaterialBagFillsFromLoginAndComposesAndBuys()
        {
            GameHost.Connect();
            MaterialPack pack = GameMain.Instance.Material;
            List<string> changes = new List<string>();
            pack.OnMaterialNumChange = (id, src, dst) => changes.Add(id + ":" + src + ">" + dst);
            CSDT_MATERIAL_PACKAGE login = new CSDT_MATERIAL_PACKAGE();
            login.bNum = 2;
            // Two materials in the login package: five of id 1 and one of id 2.
            login.astMaterial = new[] { new CSDT_MATERIAL { bID = 1, dwCount = 5 }, new CSDT_MATERIAL { bID = 2, dwCount = 1 } };
            pack.Initialize(login);
            Assert.Equal("中级魔法石", pack.GetMaterial(2).Name);

            pack.AddMaterial(1, 3);
            pack.RemoveMaterial(2, 5);
            // Three callbacks are expected in this order; the middle one is the add, where 5 + 3 =
            // 8.
            Assert.Equal(new[] { "0:0>0", "1:5>8", "2:0>0" }, changes);

            // The compose reply is pushed with the request's sequence, as the server answers it.
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_MATERIAL_COMPOSE_REQ);
            string composed = null;
            // The callback gets the consumed id and count and the target id and count; the reply
            // below should yield "1x3>2x1".
            pack.RequestComposeMaterial(2, (src, srcNum, dst, dstNum) => composed = src + "x" + srcNum + ">" + dst + "x" + dstNum);
            CSCltPkg request = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_MATERIAL_COMPOSE_REQ);
            Assert.Equal(2, request.stPkgData.stMaterialComposeReq.bTargetMaterialID);
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_MATERIAL_COMPOSE_RSP;
            // Without the request's sequence number the reply would not be matched to the pending
            // compose.
            reply.stHead.wCltSeq = request.stHead.wCltSeq;
            reply.stPkgData.stMaterialComposeRsp.bConsumeMaterialID = 1;
            reply.stPkgData.stMaterialComposeRsp.bConsumeMaterialNum = 3;
            reply.stPkgData.stMaterialComposeRsp.bTargetMaterialID = 2;
            GameServer.Instance.Push(reply);
            GameHost.Frames(2);
            GameServer.Instance.Unanswered.Clear();
            Assert.Equal("1x3>2x1", composed);
            // Skip(3) drops the three entries checked above, so only the changes from the compose
            // reply are compared.
            Assert.Equal(new[] { "1:0>5", "2:0>1" }, changes.Skip(3));

            // A store buy of a material sends the material's buy request.
            pack.OnBuyMaterial(2, 4);
            CSPKG_MATERIAL_BUY_REQ buy = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_MATERIAL_BUY_REQ).stPkgData.stStuffBuyReq;
            Assert.Equal(2, buy.bMaterialID);
            Assert.Equal(4, buy.wNum);
        }

        [Fact]
        public void MysteryBoxPropBuildsItsPropInfoFromThePropTable()
        {
            GameHost.Boot();
            PropConfig config = new PropConfig();
            config.Initialize();
            MysteryBoxProp box = new MysteryBoxProp();
            box.Init(new PropFunctionFactory(), config, 2, 1);
            Assert.NotNull(box.Info);
            // With id 99 the test expects Info to be null, so Init fills Info only for ids it
            // finds in the prop table.
            box.Init(new PropFunctionFactory(), config, 99, 1);
            Assert.Null(box.Info);
        }
    }
}
