using Assets.Scripts.Framework.NetWorkModule;
using Protocol;

namespace Assets.Scripts.Logical.Quest
{
    /// <summary>
    /// This class sends the quest delivery and main quest requests and receives their responses.
    /// </summary>
    public class QuestNetwork
    {
        public QuestNetwork()
        {
        }

        public void QuestDeliverReq(uint questID) 
        {
        }

        private void OnNetMsgQuestDeliverRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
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
