using System.Collections.Generic;
using System.Reflection;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical.Guide.Functions;
using Assets.Scripts.Logical.Guide.LocalGuide;
using Protocol;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The guide jobs whose classes are in the build. GuideModule, the control flow engine and the
    /// UI event dispatcher wait for Role; commit 55ff3bb holds the tests for all six jobs.
    /// </summary>
    public class GuideTests
    {
        static List<CSCltPkg> GuideReports()
        {
            return GameServer.Instance.Requests.FindAll(r => r.stHead.wMsgID == (ushort)MGROUP_CS_MSGID.CSMSG_NEWER_GUIDE_REQ);
        }

        static void AnswerGuideReport(ushort guideID, ushort retCode)
        {
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_NEWER_GUIDE_RSP;
            reply.stPkgData.stNewerGuideRsp.wRetCode = retCode;
            reply.stPkgData.stNewerGuideRsp.stGuideData.stSystemGuide.wFlag = guideID;
            GameServer.Instance.Push(reply);
            GameHost.Frames(1);
        }

        [Fact]
        public void GuideReportsGoOneAtATime()
        {
            GameHost.Boot();
            NetworkModule.Instance.ConnectGameServer("gameserver:10001", null);
            GameHost.Frames(2);
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_NEWER_GUIDE_REQ);
            GuideNetwork network = new GuideNetwork();
            network.Initialize();
            List<string> answered = new List<string>();
            int reports = GuideReports().Count;

            network.WantFinishNewbieGuide(MGROUP_CS_NEWER_GUIDE_TYPE.CS_SYSTEM_GUIDE, 10, rsp => answered.Add("system " + rsp.wRetCode), false);
            network.WantFinishNewbieGuide(MGROUP_CS_NEWER_GUIDE_TYPE.CS_COMMON_GUIDE, 3, rsp => answered.Add("common " + rsp.wRetCode), false);
            GameHost.Frames(1);
            Assert.Equal(reports + 1, GuideReports().Count);
            CSPKG_NEWER_GUIDE_REQ first = GuideReports()[reports].stPkgData.stNewerGuideReq;
            Assert.Equal((byte)MGROUP_CS_NEWER_GUIDE_TYPE.CS_SYSTEM_GUIDE, first.bGuideType);
            Assert.Equal(10, first.stGuideData.stSystemGuide.wFlag);

            // The reply runs the first report's callback, then the second report goes out.
            AnswerGuideReport(10, 0);
            Assert.Equal(new[] { "system 0" }, answered);
            GameHost.Frames(1);
            Assert.Equal(reports + 2, GuideReports().Count);
            CSPKG_NEWER_GUIDE_REQ second = GuideReports()[reports + 1].stPkgData.stNewerGuideReq;
            Assert.Equal((byte)MGROUP_CS_NEWER_GUIDE_TYPE.CS_COMMON_GUIDE, second.bGuideType);
            Assert.Equal(3, second.stGuideData.stCommonGuide.bGuideFlag);
            AnswerGuideReport(0, 1);
            Assert.Equal(new[] { "system 0", "common 1" }, answered);

            network.Uninitialize();
            GameServer.Instance.Unanswered.Clear();
        }

        [Fact]
        public void LocalHintRandomLevelsAreParsed()
        {
            NumLevelRandom random = new NumLevelRandom();
            random.SetRandomParamByStr("[1,20];[3,30];[]");
            List<KeyValuePair<int, int>> pairs = (List<KeyValuePair<int, int>>)typeof(NumLevelRandom)
                .GetField("_numRandomList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(random);
            Assert.Equal(new[] { new KeyValuePair<int, int>(1, 20), new KeyValuePair<int, int>(3, 30) }, pairs);
        }

        [Fact]
        public void ShopStepsCloseThePayAndShopPanelsOnly()
        {
            GameHost.Boot();
            UIManager.Instance.CreateNewDialog(ControllerConstant.TaEshopMainID, null, 1, null);
            new GuideFunctionMaterialShopUI().Do();
            Assert.Null(UIManager.Instance.FindDialog(ControllerConstant.TaEshopMainID));

            UIManager.Instance.CreateNewDialog(PayCtrlTopic.TopicID, null, 1, null);
            UIManager.Instance.CreateNewDialog("mail", null, 1, null);
            new GuideFunctionHeartShopUI().Do();
            Assert.NotNull(UIManager.Instance.FindDialog(PayCtrlTopic.TopicID));
            UIManager.Instance.RemoveDialog("mail");
            new GuideFunctionActiveValueLottoryUI().Do();
            Assert.Null(UIManager.Instance.FindDialog(PayCtrlTopic.TopicID));
        }
    }
}
