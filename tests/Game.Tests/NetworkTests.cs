/*
 * Exercises NetworkModule's two request paths: RealSendCSMsg for one-off requests and
 * SendSerialMsg for the one-at-a-time queue. The tests check that replies reach the handler only
 * on a later frame, that a server error number arrives as a Success result carrying that errno,
 * and that a held request ends in a timeout. Handler turns each callback into a string in
 * _results, so whole sequences can be compared. GameServer's Errno map and Unanswered set shape
 * the replies, and each is cleared right after the step that needs it so later requests get normal
 * answers.
 */
using System.Collections.Generic;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical.Online;
using Protocol;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// An instance field is enough because xUnit creates a fresh class instance for each test,
        /// so every test starts with an empty list.
        /// </summary>
        readonly List<string> _results = new List<string>();

        void Handler(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            // With a reply the entry reads like "Success SCMSG_X errno 0"; when msg is null, only
            // the result name is recorded, which is why timeouts are matched with StartsWith.
            _results.Add(result + (msg == null ? "" : " " + (MGROUP_CS_MSGID)msg.stHead.wMsgID + " errno " + msg.dwErrno));
        }

        /// <summary>
        /// Only the header's message id is set; every body field keeps its default unless the
        /// caller fills it.
        /// </summary>
        static CSCltPkg Request(MGROUP_CS_MSGID msgID)
        {
            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)msgID;
            return msg;
        }

        [Fact]
        public void ReplyReachesTheHandlerOnALaterFrameAndErrorsAndTimeoutsTheirOwnBranch()
        {
            GuideTests.ConnectHoldingGuideReports();
            CSCltPkg request = Request(MGROUP_CS_MSGID.CSMSG_ACHIEVEMENT_FINISH_REQ);
            request.stPkgData.stAchievementFinish.bAchieveID = 7;
            NetworkModule.Instance.RealSendCSMsg(request, (uint)MGROUP_CS_MSGID.SCMSG_ACHIEVEMENT_FINISH_RSP, Handler);
            // Nothing is recorded yet because replies are handled only when a frame runs.
            Assert.Empty(_results);
            // The last recorded request still holds the body field, so the package reached the
            // server unchanged.
            Assert.Equal(7, GameServer.Instance.Requests[GameServer.Instance.Requests.Count - 1].stPkgData.stAchievementFinish.bAchieveID);
            GameHost.Frames(1);
            Assert.Equal(new[] { "Success SCMSG_ACHIEVEMENT_FINISH_RSP errno 0" }, _results);

            // With an errno set for the reply id, the reply carries that error; the handler still
            // gets Success, with errno 10 in the entry.
            GameServer.Instance.Errno[(ushort)MGROUP_CS_MSGID.SCMSG_ACHIEVEMENT_FINISH_RSP] = (uint)MGROUP_CS_RESULTID.CS_ERR_SVR_BUSY;
            NetworkModule.Instance.RealSendCSMsg(Request(MGROUP_CS_MSGID.CSMSG_ACHIEVEMENT_FINISH_REQ), (uint)MGROUP_CS_MSGID.SCMSG_ACHIEVEMENT_FINISH_RSP, Handler);
            GameHost.Frames(1);
            GameServer.Instance.Errno.Clear();
            Assert.Equal("Success SCMSG_ACHIEVEMENT_FINISH_RSP errno 10", _results[1]);

            // Holding this request id back means its reply never comes, which drives the timeout
            // branch.
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_ACHIEVEMENT_FINISH_REQ);
            NetworkModule.Instance.RealSendCSMsg(Request(MGROUP_CS_MSGID.CSMSG_ACHIEVEMENT_FINISH_REQ), (uint)MGROUP_CS_MSGID.SCMSG_ACHIEVEMENT_FINISH_RSP, Handler);
            GuideModule.Instance.WantFinishSystemGuide(1);
            GuideModule.Instance.WantFinishSystemGuide(2);
            // The first guide report, kept so it can be answered late further down.
            CSCltPkg lost = GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_NEWER_GUIDE_REQ);
            // KMsgTimeOut / Time.Step is the timeout in frames. For example, a 5 s timeout at 0.02
            // s per frame is 250 frames, so 248 run here and the request is still pending, leaving
            // only two results.
            GameHost.Frames((int)(Network.KMsgTimeOut / Time.Step) - 2);
            Assert.Equal(2, _results.Count);
            // Four more frames carry the run two frames past the timeout.
            GameHost.Frames(4);
            Assert.StartsWith("RecvPkgTimeout", _results[2]);
            // The guide report whose reply is lost is dropped, and the next one goes; the lost
            // reply, when it comes late, answers no report, and the next one's own reply stores it.
            Assert.Equal(2, GameHost.LastRequest(MGROUP_CS_MSGID.CSMSG_NEWER_GUIDE_REQ).stPkgData.stNewerGuideReq.stGuideData.stSystemGuide.wFlag);
            // The reply takes the lost request's header, so it arrives after its report was
            // dropped, and guide 1 is expected to stay unfinished.
            GuideTests.AnswerGuideReport(1, 0, 0, lost);
            Assert.False(GuideModule.Instance.IsSystemGuideFinish(1));
            GuideTests.AnswerGuideReport(2, 0);
            Assert.True(GuideModule.Instance.IsSystemGuideFinish(2));
            GameServer.Instance.Unanswered.Clear();
        }

        [Fact]
        public void SerialMessagesGoOneAtATimeAndTheOneInFlightIsResentAfterReLogin()
        {
            GameHost.Connect();
            // Sent and answered first so the connection counts as logged in; a null handler means
            // nothing is recorded for it.
            NetworkModule.Instance.RealSendCSMsg(Request(MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ), (uint)MGROUP_CS_MSGID.SCMSG_ACCOUNT_LOGIN_RSP, null);
            GameHost.Frames(1);
            List<CSCltPkg> requests = GameServer.Instance.Requests;
            // Index where the next recorded request will land; the checks below address requests
            // by their offset from it.
            int first = requests.Count;

            // A database-timeout errno on the first serial reply drives the re-login branch, and
            // holding the second message drives its timeout.
            GameServer.Instance.Errno[(ushort)MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_AWARD_RSP] = (uint)MGROUP_CS_RESULTID.CS_ERR_DB_TIMEOUT;
            GameServer.Instance.Unanswered.Add((ushort)MGROUP_CS_MSGID.CSMSG_MATERIAL_BUY_REQ);
            NetworkModule.Instance.SendSerialMsg(Request(MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_AWARD_REQ), (uint)MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_AWARD_RSP, Handler);
            NetworkModule.Instance.SendSerialMsg(Request(MGROUP_CS_MSGID.CSMSG_MATERIAL_BUY_REQ), (uint)MGROUP_CS_MSGID.SCMSG_MATERIAL_BUY_RSP, Handler);
            // Only the first serial message has gone out; the second waits in the queue.
            Assert.Equal(first + 1, requests.Count);
            // SerialFlag 1 marks the request as sent through the serial queue.
            Assert.Equal(1, requests[first].stHead.SerialFlag);

            // The database error keeps it in flight and sends the login again.
            GameHost.Frames(1);
            GameServer.Instance.Errno.Clear();
            Assert.Equal((ushort)MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ, requests[first + 1].stHead.wMsgID);
            Assert.Empty(_results);

            // The login reply finishes the re-login, and the one in flight goes again as it was.
            GameHost.Frames(1);
            Assert.Equal((ushort)MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_AWARD_REQ, requests[first + 2].stHead.wMsgID);
            // The resend keeps the original client sequence number, so its reply matches the first
            // attempt.
            Assert.Equal(requests[first].stHead.wCltSeq, requests[first + 2].stHead.wCltSeq);

            // Its reply lets the next one go, and that one's timeout frees the queue.
            GameHost.Frames(1);
            Assert.Equal(new[] { "Success SCMSG_ACTIVEVALUE_AWARD_RSP errno 0" }, _results);
            Assert.Equal((ushort)MGROUP_CS_MSGID.CSMSG_MATERIAL_BUY_REQ, requests[first + 3].stHead.wMsgID);
            // Two frames past the timeout of the held material buy.
            GameHost.Frames((int)(Network.KMsgTimeOut / Time.Step) + 2);
            GameServer.Instance.Unanswered.Clear();
            Assert.StartsWith("RecvPkgTimeout", _results[1]);

            NetworkModule.Instance.SendSerialMsg(Request(MGROUP_CS_MSGID.CSMSG_MATERIAL_BUY_REQ), (uint)MGROUP_CS_MSGID.SCMSG_MATERIAL_BUY_RSP, Handler);
            // Requests since first are: the award, the re-login, the award resent, the first
            // material buy, and this one, which goes at once because the timeout freed the queue;
            // so the count is first + 5.
            Assert.Equal(first + 5, requests.Count);
        }
    }
}
