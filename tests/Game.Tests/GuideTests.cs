/*
 * Tests the newbie guide system and the control-flow engine that runs its steps. A helper
 * reconnects, holds guide reports unanswered and reinitialises the guide module; tests then push
 * replies by hand with the request's client sequence and run frames. The tests cover the
 * one-at-a-time report queue, parsing of local hint levels, and the shop-closing guide functions.
 * They also cover which guides start and when a finish is stored, and the guide dispatcher's view
 * of UI events and dialogs. The rest covers NPC notices, local hints, and control flows built by
 * hand or from the guide tables.
 */
using System.Collections.Generic;
using System.Reflection;
using Assets.Scripts.Framework.Event;
using Assets.Scripts.Logical.ControlFlow;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.ControlFlow.CFFunction;
using Assets.Scripts.Logical.ControlFlow.CFFunction.Functions;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical.Guide.Functions;
using Assets.Scripts.Logical.Guide.LocalGuide;
using Protocol;
using Xunit;

namespace Game.Tests
{
    public class GuideTests
    {
        /// <summary>
        /// Collects every guide report sent so far, oldest first; tests compare against a count
        /// taken before they act, since earlier tests leave reports behind.
        /// </summary>
        internal static List<CSCltPkg> GuideReports()
        {
            return GameServer.Instance.Requests.FindAll(r => r.stHead.wMsgID == (ushort)MGROUP_CS_MSGID.CSMSG_NEWER_GUIDE_REQ);
        }

        /// <summary>
        /// Answers the report (by default the last one) as the server would.
        /// </summary>
        internal static void AnswerGuideReport(ushort guideID, ushort retCode, uint errno = 0, CSCltPkg report = null)
        {
            CSSvrPkg reply = new CSSvrPkg();
            reply.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_NEWER_GUIDE_RSP;
            // With no report given, the reply answers the latest guide request by copying its
            // client sequence number.
            reply.stHead.wCltSeq = (report ?? GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_NEWER_GUIDE_REQ)).stHead.wCltSeq;
            reply.dwErrno = errno;
            reply.stPkgData.stNewerGuideRsp.wRetCode = retCode;
            // The guide ID always goes into the system-guide flag, even when a common guide is
            // answered; the common-guide test passes 0 here.
            reply.stPkgData.stNewerGuideRsp.stGuideData.stSystemGuide.wFlag = guideID;
            GameServer.Instance.Push(reply);
            // One frame lets the client handle the reply before the caller asserts.
            GameHost.Frames(1);
        }

        [Fact]
        public void GuideReportsGoOneAtATime()
        {
            ConnectHoldingGuideReports();
            // A separate GuideNetwork is set up beside the module's own and torn down at the end.
            GuideNetwork network = new GuideNetwork();
            network.Initialize();
            List<string> answered = new List<string>();
            int reports = GuideReports().Count;

            // Both reports are queued back to back before any frame runs.
            network.WantFinishNewbieGuide(MGROUP_CS_NEWER_GUIDE_TYPE.CS_SYSTEM_GUIDE, 10, rsp => answered.Add("system " + rsp.wRetCode), false);
            network.WantFinishNewbieGuide(MGROUP_CS_NEWER_GUIDE_TYPE.CS_COMMON_GUIDE, 3, rsp => answered.Add("common " + rsp.wRetCode), false);
            GameHost.Frames(1);
            // Only one report has gone out: the second waits for the first one's reply.
            Assert.Equal(reports + 1, GuideReports().Count);
            CSPKG_NEWER_GUIDE_REQ first = GuideReports()[reports].stPkgData.stNewerGuideReq;
            Assert.Equal((byte)MGROUP_CS_NEWER_GUIDE_TYPE.CS_SYSTEM_GUIDE, first.bGuideType);
            Assert.Equal(10, first.stGuideData.stSystemGuide.wFlag);

            // The reply runs the first report's callback, then the second report goes out.
            AnswerGuideReport(10, 0);
            // The first callback runs while the reply is handled; the second report goes out only
            // in the next frame.
            Assert.Equal(new[] { "system 0" }, answered);
            GameHost.Frames(1);
            Assert.Equal(reports + 2, GuideReports().Count);
            CSPKG_NEWER_GUIDE_REQ second = GuideReports()[reports + 1].stPkgData.stNewerGuideReq;
            Assert.Equal((byte)MGROUP_CS_NEWER_GUIDE_TYPE.CS_COMMON_GUIDE, second.bGuideType);
            // A common guide's ID travels in bGuideFlag, not wFlag.
            Assert.Equal(3, second.stGuideData.stCommonGuide.bGuideFlag);
            AnswerGuideReport(0, 1);
            // Return code 1 still reaches its callback, so the queue passes on whatever code
            // arrives.
            Assert.Equal(new[] { "system 0", "common 1" }, answered);

            network.Uninitialize();
            // Clearing the held IDs restores automatic answers for the tests that follow.
            GameServer.Instance.Unanswered.Clear();
        }

        [Fact]
        public void LocalHintRandomLevelsAreParsed()
        {
            NumLevelRandom random = new NumLevelRandom();
            // Bracketed pairs are separated by semicolons; the empty [] adds no pair, so two pairs
            // remain.
            random.SetRandomParamByStr("[1,20];[3,30];[]");
            List<KeyValuePair<int, int>> pairs = (List<KeyValuePair<int, int>>)typeof(NumLevelRandom)
                .GetField("_numRandomList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(random);
            Assert.Equal(new[] { new KeyValuePair<int, int>(1, 20), new KeyValuePair<int, int>(3, 30) }, pairs);
        }

        [Fact]
        public void ShopStepsCloseThePayAndShopPanelsOnly()
        {
            GameHost.Boot();
            // The shop main dialog is opened by ID so the material-shop step can be seen to close
            // it.
            UIManager.Instance.CreateNewDialog(ControllerConstant.TaEshopMainID, null, 1, null);
            new GuideFunctionMaterialShopUI().Do();
            Assert.Null(UIManager.Instance.FindDialog(ControllerConstant.TaEshopMainID));

            UIManager.Instance.CreateNewDialog(PayCtrlTopic.TopicID, null, 1, null);
            UIManager.Instance.CreateNewDialog("mail", null, 1, null);
            // With a mail dialog also open, the heart-shop step leaves the pay dialog in place;
            // once mail is removed, the lottery step closes it.
            new GuideFunctionHeartShopUI().Do();
            Assert.NotNull(UIManager.Instance.FindDialog(PayCtrlTopic.TopicID));
            UIManager.Instance.RemoveDialog("mail");
            new GuideFunctionActiveValueLottoryUI().Do();
            Assert.Null(UIManager.Instance.FindDialog(PayCtrlTopic.TopicID));
        }

        /// <summary>
        /// A condition that the test finishes, as a game event would.
        /// </summary>
        class HeldCondition : CFCondition
        {
            /// <summary>
            /// Calls the base Finish, so the test picks the moment a step's condition or fail
            /// condition is met.
            /// </summary>
            public void Release()
            {
                Finish();
            }
        }

        /// <summary>
        /// Reads a private instance field from the object's runtime type; a wrong name makes
        /// GetField return null, and the call then throws NullReferenceException.
        /// </summary>
        static object Private(object target, string field)
        {
            return target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Connects with the guide reports left unanswered, so that the test answers them, and
        /// leaves the guide module as the boot does, whatever guides earlier logins started.
        /// </summary>
        internal static void ConnectHoldingGuideReports()
        {
            GameHost.Boot();
            // The address is written out here rather than read from the login config.
            NetworkModule.Instance.ConnectGameServer("gameserver:10001", null);
            GameHost.Frames(2);
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_NEWER_GUIDE_REQ);
            // The report ID is held before the module is rebuilt, so reports sent during
            // initialisation stay pending too.
            GuideModule.Instance.Uninitialize();
            GuideModule.Instance.Initialize();
        }

        [Fact]
        public void UnfinishedGuidesStartAndTheirFinishIsStoredOnlyWhenTheServerAgrees()
        {
            ConnectHoldingGuideReports();
            GuideModule guide = GuideModule.Instance;
            List<byte> finished = new List<byte>();
            guide.OnSystemGuideFinishEvent += id => finished.Add(id);
            int reports = GuideReports().Count;

            // Guide 1 has no prerequisite: it starts, runs its steps and asks the server.
            guide.InitSystemGuide();
            GameHost.Frames(1);
            // One frame sends exactly one report, for system guide 1.
            Assert.Equal(reports + 1, GuideReports().Count);
            CSPKG_NEWER_GUIDE_REQ request = GuideReports()[reports].stPkgData.stNewerGuideReq;
            Assert.Equal((byte)MGROUP_CS_NEWER_GUIDE_TYPE.CS_SYSTEM_GUIDE, request.bGuideType);
            Assert.Equal(1, request.stGuideData.stSystemGuide.wFlag);
            // While its report is unanswered, guide 1 is not stored as finished.
            Assert.False(guide.IsSystemGuideFinish(1));

            // Stored on result 0; guide 2, waiting for guide 1, then starts and reports in turn.
            AnswerGuideReport(1, 0);
            Assert.True(guide.IsSystemGuideFinish(1));
            // The finish event has fired once, with ID 1.
            Assert.Equal(new byte[] { 1 }, finished);
            GameHost.Frames(1);
            // Guide 2's report is the next one after guide 1's.
            Assert.Equal(2, GuideReports()[reports + 1].stPkgData.stNewerGuideReq.stGuideData.stSystemGuide.wFlag);

            // Neither a reply with a return code nor, when the guide asks again, one with a server
            // error stores it.
            AnswerGuideReport(2, 1);
            Assert.False(guide.IsSystemGuideFinish(2));
            // Asking again sends a fresh report, which the next reply answers through its sequence
            // number.
            guide.WantFinishSystemGuide(2);
            // The return code is 0 here, so only the server-busy errno keeps guide 2 unstored.
            AnswerGuideReport(2, 0, (uint)MGROUP_CS_RESULTID.CS_ERR_SVR_BUSY);
            Assert.False(guide.IsSystemGuideFinish(2));
            // No finish event fired for guide 2 in either case.
            Assert.Equal(new byte[] { 1 }, finished);
            GameServer.Instance.Unanswered.Clear();
        }

        [Fact]
        public void GuideDispatcherFollowsTheUIEvents()
        {
            GameHost.Boot();
            GuideEventDispatcher ui = GuideModule.Instance.EventDispatcher;
            EventDispatcher events = EventDispatcher.GetInstance();

            // Each broadcast carries the visibility flag and a through ID.
            events.Broadcast(EUIEvent.OnThroughDetailUIVisibleChange, true, 1203u);
            events.Broadcast(EUIEvent.OnThroughSettleUIVisibleChange, true, 1204u);
            Assert.True(ui.IsThroughDetailUIVisible && ui.IsThroughSettleUIVisible);
            // The detail and settle screens keep separate through IDs, 1203 and 1204.
            Assert.Equal(1203u, ui.CurThroughID);
            Assert.Equal(1204u, ui.SettleUIThroughID);

            events.Broadcast(EUIEvent.OnThroughDetailUIVisibleChange, false, 1205u);
            Assert.False(ui.IsThroughDetailUIVisible);
            // Hiding the detail screen still updates its through ID, to 1205.
            Assert.Equal(1205u, ui.CurThroughID);

            // The dialogs that UIManager opens and closes.
            UIManager.Instance.CreateNewDialog("award", null);
            UIManager.Instance.CreateNewDialog("mail", null);
            UIManager.Instance.CreateNewDialog("award", null);
            // One removal drops "award" although it was opened twice; removing "shop", which was
            // never opened, must leave the list alone.
            UIManager.Instance.RemoveDialog("award");
            UIManager.Instance.RemoveDialog("shop");
            // The dispatcher's private list of open dialogs is read directly.
            List<string> opened = (List<string>)Private(ui, "_curOpenedDialog");
            Assert.Contains("mail", opened);
            Assert.DoesNotContain("award", opened);
            UIManager.Instance.RemoveDialog("mail");
            Assert.DoesNotContain("mail", opened);
        }

        [Fact]
        public void NpcNoticesAndLocalHints()
        {
            GameHost.Boot();
            NPCNoticeFromGuide notice = new NPCNoticeFromGuide();
            // Notice 100 is active once initialised and gives its tip text.
            notice.Initialize(100);
            Assert.True(notice.IsInAction());
            Assert.Equal("Tap me for a hint", notice.GetTips());
            // Handing the notice to the guide NPC ends its action.
            GuideModule.Instance.NPC.SetNPCNotice(notice);
            Assert.False(notice.IsInAction());

            // Hint 1 wants level 1 and 2 s of cooldown, hint 2 level 99.
            GamePlayer.Instance.SetLevel(1);
            // Two seconds divided by the engine step, plus one frame, passes hint 1's cooldown;
            // with a 0.02 s step that would be 101 frames.
            GameHost.Frames((int)(2f / Time.Step) + 1);
            GuideCacheData hint = LocalGuideManager.Instance.CacheList.Find(cache => cache.GuideID == 1);
            Assert.Equal("Punch the monsters for extra score", hint.AlertContext);
            Assert.Equal(LocalGuideAlertType.BannerNotice, hint.AlertType);
            // Hint 2 is absent because level 1 is below its required 99.
            Assert.DoesNotContain(LocalGuideManager.Instance.CacheList, cache => cache.GuideID == 2);

            FieldInfo guideName = typeof(LocalGuideEntity).GetField("GuideName", BindingFlags.Static | BindingFlags.NonPublic);
            // The count selects the view name: 2 gives the auto-find view, while 5 and 0 give the
            // normal one.
            LocalGuideEntity.SetTimesRecord(2);
            Assert.Equal("AutoFindDefaultSkillGuideView", guideName.GetValue(null));
            LocalGuideEntity.SetTimesRecord(5);
            Assert.Equal("NormalGuideView", guideName.GetValue(null));
            LocalGuideEntity.SetTimesRecord(0);
            Assert.Equal("NormalGuideView", guideName.GetValue(null));
        }

        [Fact]
        public void StepActionsActWhenTheirStepRuns()
        {
            GameHost.Boot();
            // The pay dialog is opened so the heart-shop function has something to close.
            UIManager.Instance.CreateNewDialog(PayCtrlTopic.TopicID, null, 1, null);
            List<byte> selected = new List<byte>();
            System.Action<byte> onSelect = id => selected.Add(id);
            EventDispatcher.GetInstance().AddEvent(EventTopicID.SelectRole, onSelect);

            ControlFlowStep step = new ControlFlowStep();
            step.Initialize();
            step.AddFunction(new GuideFunctionHeartShopUI());
            step.AddFunction(new GuideFunctionGotoRoleLevelUpUI());
            bool finished = false;
            // The step has no conditions, so RunStep runs both functions and finishes before the
            // listener is removed.
            step.OnFinishEvent = s => finished = true;
            step.RunStep();
            EventDispatcher.GetInstance().RemoveEvent(EventTopicID.SelectRole, onSelect);

            Assert.True(finished);
            Assert.Null(UIManager.Instance.FindDialog(PayCtrlTopic.TopicID));
            // GotoRoleLevelUpUI selects role 4 through the SelectRole event.
            Assert.Equal(new byte[] { 4 }, selected);
        }

        [Fact]
        public void ControlFlowRunsStepsAndTheirFunctions()
        {
            GameHost.Boot();
            Camera camera = new GameObject("GuideCamera").AddComponent<Camera>();
            UITexture texture = new GameObject("GuideTexture").AddComponent<UITexture>();
            CFFunctionRenderCameraToUIData render = new CFFunctionRenderCameraToUIData { TargetCamera = camera, TargetTexture = texture, Width = 256, Height = 128, Depth = 7 };
            CFFuncitonUnRenderCameraToUIData unrender = new CFFuncitonUnRenderCameraToUIData { TargetCamera = camera, TargetTexture = texture };

            ControlFlowEntity flow = new ControlFlowEntity();
            flow.Initialize();
            List<int> stepChanges = new List<int>();
            int finishes = 0;
            bool unrenderedAtFinish = false;
            flow.OnStepChangeEvent = index => stepChanges.Add(index);
            // The finish callback records whether the camera's target texture is already cleared,
            // which shows that the unrender function ran before the flow finished.
            flow.OnControlFlowFinish = () => { finishes++; unrenderedAtFinish = camera.targetTexture == null; };

            HeldCondition[] held = new HeldCondition[3];
            int delegateRuns = 0;
            // Builds four steps. Steps 0 and 2 wait on held conditions, step 1 on a one-second
            // cooldown and step 3 on nothing, so held[1] stays null. Step 0 renders the camera,
            // step 1 counts delegate runs and step 3 unrenders.
            for (int i = 0; i < 4; i++)
            {
                ControlFlowStep step = new ControlFlowStep();
                step.Initialize();
                if (i == 1)
                    step.AddCDTimeCondition(1f);
                else if (i < 3)
                {
                    held[i] = new HeldCondition();
                    step.AddCondition(held[i]);
                }
                flow.AddControlStep(step);
                if (i == 0)
                    step.AddFunction(CFFunctionFactory.CreateFunction(CFFunctionType.RenderCameraToUI, render));
                if (i == 1)
                    step.AddFunction(() => ++delegateRuns);
                if (i == 3)
                    step.AddFunction(CFFunctionFactory.CreateFunction(CFFunctionType.UnRenderCameraToUI, unrender));
            }

            // Start runs step 0's function at once: the camera gets a 256-wide target shared with
            // the texture and is turned to 180 degrees about y.
            flow.Start();
            Assert.Equal(256, camera.targetTexture.width);
            Assert.Same(camera.targetTexture, texture.mainTexture);
            Assert.Equal(7, texture.depth);
            Assert.Equal(180f, camera.transform.localEulerAngles.y, 3);
            // Step 1's delegate waits until step 0's condition is released.
            Assert.Equal(0, delegateRuns);

            held[0].Release();
            // Releasing step 0 moves the flow to step 1, whose delegate runs at once while its
            // cooldown starts.
            Assert.Equal(1, delegateRuns);
            // Step 1 counts down its second.
            GameHost.Frames((int)(1f / Time.Step) - 2);
            Assert.Equal(new[] { 1 }, stepChanges);
            GameHost.Frames(4);
            Assert.Equal(new[] { 1, 2 }, stepChanges);
            // Step 2 is still waiting on its held condition, so the flow has not finished.
            Assert.Equal(0, finishes);
            // The last step has no finish condition, so it finishes as soon as its function has run.
            held[2].Release();
            Assert.Equal(1, finishes);
            Assert.True(unrenderedAtFinish);
            Assert.Null(texture.mainTexture);
            Assert.Equal(new[] { 1, 2, 3 }, stepChanges);

            // A step whose fail condition holds is dropped, and the next step runs.
            ControlFlowEntity failing = new ControlFlowEntity();
            failing.Initialize();
            failing.OnControlFlowFinish = () => finishes++;
            // The first step's finish condition is never released; only its fail condition is.
            HeldCondition fail = new HeldCondition();
            ControlFlowStep first = new ControlFlowStep();
            first.Initialize();
            first.AddCondition(new HeldCondition());
            first.AddFailCondition(fail);
            failing.AddControlStep(first);
            ControlFlowStep second = new ControlFlowStep();
            second.Initialize();
            second.AddFunction(() => ++delegateRuns);
            failing.AddControlStep(second);
            failing.Start();
            fail.Release();
            // The second step's delegate raised the count from 1 to 2, and the flow finished.
            Assert.Equal(2, delegateRuns);
            Assert.Equal(2, finishes);
        }

        [Fact]
        public void TableStepRunsItsFunctionAndFinishesWhenItsConditionHolds()
        {
            ConnectHoldingGuideReports();
            GuideModule guide = GuideModule.Instance;
            List<byte> selected = new List<byte>();
            System.Action<byte> onSelect = id => selected.Add(id);
            EventDispatcher.GetInstance().AddEvent(EventTopicID.SelectRole, onSelect);
            // Reports are counted from here, since earlier tests leave some behind.
            int reports = GuideReports().Count;

            // Guides 1 and 2 finish as they start; guide 4 waits for guide 2. Guide 2's step shows
            // NPC notice 100, whose step (guide 3's) runs GotoRoleLevelUpUI.
            guide.InitSystemGuide();
            GameHost.Frames(1);
            Assert.Empty(selected);
            AnswerGuideReport(1, 0);
            GameHost.Frames(1);
            // Nothing is selected until guide 1 is answered; one frame later, role 4 has been
            // selected once.
            Assert.Equal(new byte[] { 4 }, selected);
            // Answering guide 2 starts guide 4 at once, and it selects role 4 a second time
            // without a frame.
            AnswerGuideReport(2, 0);

            // Guide 4's step runs GotoRoleLevelUpUI and waits for role 4's level-up screen to open.
            Assert.Equal(new byte[] { 4, 4 }, selected);
            // A level-up screen for role 2 does not meet guide 4's condition.
            guide.EventDispatcher.OnOnRoleLevelUpUIVisibleChange(true, 2);
            GameHost.Frames(1);
            // Only guides 1 and 2 have reported since the count was taken.
            Assert.Equal(reports + 2, GuideReports().Count);
            guide.EventDispatcher.OnOnRoleLevelUpUIVisibleChange(true, 4);
            GameHost.Frames(1);
            // Role 4's screen finishes guide 4's step, and its report goes out in the next frame.
            Assert.Equal(4, GuideReports()[reports + 2].stPkgData.stNewerGuideReq.stGuideData.stSystemGuide.wFlag);
            AnswerGuideReport(4, 0);
            Assert.True(guide.IsSystemGuideFinish(4));

            EventDispatcher.GetInstance().RemoveEvent(EventTopicID.SelectRole, onSelect);
            GameServer.Instance.Unanswered.Clear();
        }
    }
}
