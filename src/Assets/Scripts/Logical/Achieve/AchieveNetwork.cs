/*
 * Sends achievement-finish requests and routes the replies back into AchieveModule.
 * RequestAchieveFinish registers OnResponseAchieveFinish for the reply ID, clears the shared
 * pet-info dictionary and sends the package. The reply handler only acts on a reply for the same
 * achievement ID. On code -1 it retries through AchieveModule.WantFinishAchieve; on any other code
 * it unregisters itself and hands the result to AchieveModule.AchieveFinish.
 */
using Assets.Scripts.Framework.Config;
using Assets.Scripts.Framework.Evt;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Condition;
using Assets.Scripts.Logical.Player;
using Protocol;

namespace Assets.Scripts.Logical.Achieve
{
	public class AchieveNetwork
	{
		/// <summary>
		/// Initialize and Uninitialize do nothing; the reply listener is managed per request
		/// instead.
		/// </summary>
		public void Initialize()
		{
		}

		public void Uninitialize()
		{
		}

		public void RequestAchieveFinish(byte achieveID, byte level)
		{
			CSCltPkg pkg = new CSCltPkg();
			pkg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_ACHIEVEMENT_FINISH_REQ;
			pkg.stPkgData.stAchievementFinish.bAchieveID = achieveID;
			pkg.stPkgData.stAchievementFinish.bAchieveLevel = level;
			// The listener is added on every request and kept once.
			NetworkModule.Instance.AddListener((uint)MGROUP_CS_MSGID.SCMSG_ACHIEVEMENT_FINISH_RSP, this.OnResponseAchieveFinish);
			Variant data = new Variant();
			// The shared pet-info dictionary is cleared before sending, and again after a
			// successful reply.
			GameDataMgr.Svr3CltPetInfoDic.Clear();
			NetworkModule.Instance.RealSendCSMsg(pkg, (uint)MGROUP_CS_MSGID.SCMSG_ACHIEVEMENT_FINISH_RSP, null);
		}

		private void OnResponseAchieveFinish(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
			// A reply for a different achievement ID is ignored, and the listener stays
			// registered.
			if (sendMsg.stPkgData.stAchievementFinish.bAchieveID == msg.stPkgData.stAchievementFinishRsp.bAchieveID)
			{
				// The casts to short make a return code of 0xFFFF read as -1. On -1,
				// WantFinishAchieve re-runs its checks and may send a new request, and this
				// listener is not removed.
				if ((short)msg.stPkgData.stAchievementFinishRsp.wRetCode == -1)
				{
					AchieveModule.Instance.WantFinishAchieve(sendMsg.stPkgData.stAchievementFinish.bAchieveID);
				}
				else
				{
					// The listener is removed before AchieveFinish runs.
					NetworkModule.Instance.RemoveListener((uint)MGROUP_CS_MSGID.SCMSG_ACHIEVEMENT_FINISH_RSP, this.OnResponseAchieveFinish);
					AchieveModule.Instance.AchieveFinish(msg.stPkgData.stAchievementFinishRsp.bAchieveID, msg.stPkgData.stAchievementFinishRsp.bCurAchieveLevel, msg.stPkgData.stAchievementFinishRsp.stAward);
					GameDataMgr.Svr3CltPetInfoDic.Clear();
				}
			}
		}
	}
}
