/*
 * Sends the daily quest deliver request and handles its reply. QuestDeliverReq builds a client
 * packet holding the deliver message ID and the quest ID, and registers a reply handler with the
 * network module. On a fully successful reply the handler processes the award and marks the
 * matching quest in the singleton's daily manager as delivered. It then tells that manager the
 * quest was delivered.
 */
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Award;
using Protocol;

namespace Assets.Scripts.Logical.Quest
{
    public class QuestNetwork
    {
        public QuestNetwork()
        {
        }

        public void QuestDeliverReq(uint questID) 
        {
            CSCltPkg pkg = new CSCltPkg();
            pkg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_DAILYQUEST_DELIVER_REQ;
            pkg.stPkgData.stDailyQuestDeliverReq.dwQuestID = questID;
            // The expected response ID is passed along with the handler, which ties
            // OnNetMsgQuestDeliverRsp to the deliver reply.
            NetworkModule.Instance.RealSendCSMsg(pkg, (uint)MGROUP_CS_MSGID.SCMSG_DAILYQUEST_DELIVER_RSP, this.OnNetMsgQuestDeliverRsp);
        }

        private void OnNetMsgQuestDeliverRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            SCPKG_DAILYQUEST_DELIVER_RSP rsp = msg.stPkgData.stDailyQuestDeliverRsp;
            // Any of three failures ends handling with no award and no state change: a transport
            // result other than Success, a nonzero packet error number, or a nonzero return code
            // in the reply body.
            if (result != CSMsgResult.Success || msg.dwErrno != 0 || rsp.wRetCode != 0)
            {
                return;
            }
            // The award is processed before the quest lookup, so it is applied even when the daily
            // manager holds no quest with the returned ID.
            AwardProcessor.Instance.ProcessAward(rsp.stAwardInfo);
            Quest quest = QuestModule.Instance.DailyQuestMgr.GetQuest(rsp.dwQuestID);
            if (quest != null)
            {
                // The flag is set before TriggerQuestDeliver, so anything reached through the
                // manager sees the quest as delivered.
                quest.SetHasDeliver(true);
                QuestModule.Instance.DailyQuestMgr.TriggerQuestDeliver(quest);
            }
        }

        public void MainQuestGetRequest(uint questID)
        {
        }

        private void OnNetMsgMainQuestGetResponse(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        public void MainQuestDeliverRequest(uint questID)
        {
        }

        private void OnNetMsgMainQuestDeliverResponse(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }
    }
}
