/*
 * Starts lucky-award claims. Material lucky awards are requested from the server, the reply
 * listener is registered around the send, and any send result other than success triggers a fresh
 * request with the same ID. Every other type is turned into an active-value box claim, using the
 * configured row at that position. A successful reply with no error goes to
 * AwardProcessor.ProcessAward.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Evt;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.ActiveValue;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using Protocol;
using UnityEngine;

namespace Assets.Scripts.Logical.Award
{
    public class LuckyAwardProcessor : Singleton<LuckyAwardProcessor>
    {
        public LuckyAwardConfig AwardConfig = new LuckyAwardConfig();

        public void RequestGetLuckyAward(RESINFO.LuckyAwardType type, uint luckyAwardID)
        {
            // Only the material type talks to the server here; every other type goes through
            // ActiveValueModule.
            if (type == RESINFO.LuckyAwardType.MaterialuckyAward)
            {
                CSCltPkg msg = new CSCltPkg();
                msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_LUCKY_AWARD_REQ;
                // The ID is cast to byte, so 300 becomes 44.
                msg.stPkgData.stLuckyAwardReq.bLuckyAwardID = (byte)luckyAwardID;
                Variant svrMsg = new Variant
                {
                    ["luckyAwardType"] = type,
                    ["luckyAwardID"] = luckyAwardID
                };
                // Registered before the send; OnGetLuckyAwardResult removes it when any reply
                // arrives.
                NetworkModule.Instance.AddListener((uint)MGROUP_CS_MSGID.SCMSG_LUCKY_AWARD_RSP, this.OnGetLuckyAwardResult);
                NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_LUCKY_AWARD_RSP, delegate (CSMsgResult sendResult, CSSvrPkg rsp, CSCltPkg req)
                {
                    uint awardId = (uint)svrMsg["luckyAwardID"];
                    // A successful send leaves the result to the listener; any other result sends
                    // a new request with the same ID, which registers the listener again.
                    if (sendResult == CSMsgResult.Success)
                    {
                        return;
                    }
                    LuckyAwardProcessor.Instance.RequestGetLuckyAward(RESINFO.LuckyAwardType.MaterialuckyAward, awardId);
                });
            }
            else
            {
                // The array is indexed by luckyAwardID as a position, and the first entry's dwID
                // becomes the box index; AwardConfig.Load must have run before this.
                ActiveValueModule.Instance.WantLottoryBox((int)AwardConfig._luckAwardConfiger[luckyAwardID].astLuckyAward[0].dwID);
            }
        }

        public void OnGetLuckyAwardResult(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            // Removed first, whatever the outcome.
            NetworkModule.Instance.RemoveListener((uint)MGROUP_CS_MSGID.SCMSG_LUCKY_AWARD_RSP, this.OnGetLuckyAwardResult);
            if (result == CSMsgResult.Success)
            {
                // An award is processed only when both the result is success and errno is 0;
                // otherwise nothing is shown.
                if (msg.dwErrno == 0u)
                {
                    AwardProcessor.Instance.ProcessAward(msg.stPkgData.stLuckyAwardRsp.stAwardList);
                }
            }
        }
    }
}
