/*
 * Carries the active-value network traffic for ActiveValueModule. Initialize stores the module and
 * registers the add and reset notification listeners; Uninitialize removes both. AddActiveValue
 * and RequestActiveValueAward send serial messages. Only the award request has a reply callback,
 * and it passes a successful award to the module's OnLottoryResult.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Config;
using Assets.Scripts.Framework.Evt;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using Protocol;
using UnityEngine;
using Assets.Scripts.UI;
using Assets.UIRawResources.BGPathUtility;

namespace Assets.Scripts.Logical.ActiveValue
{
	public class ActiveValueNetwork
	{
		private ActiveValueModule _module;

		public void Initialize(ActiveValueModule module)
		{
			this._module = module;

            // Each handler is registered on its own notification ID and reads its own response
            // field.
            NetworkModule.GetInstance().AddListener((uint)MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_ADD_NTF, this.OnNotifyActiveValueAdd);
            NetworkModule.GetInstance().AddListener((uint)MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_RESET_NTF, this.OnNotifyActiveValueReset);
		}

		public void Uninitialize()
		{
            NetworkModule.GetInstance().RemoveListener((uint)MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_ADD_NTF, this.OnNotifyActiveValueAdd);
            NetworkModule.GetInstance().RemoveListener((uint)MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_RESET_NTF, this.OnNotifyActiveValueReset);
		}

		public void AddActiveValue(MGROUP_CS_ACTION_TYPE actionType)
		{
			Variant svrMsg = new Variant
			{
				["actionType"] = actionType
			};

            NetworkModule networkModule = NetworkModule.GetInstance();
			CSCltPkg pkg = new CSCltPkg();
			pkg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_ADD_REQ;
			pkg.stPkgData.stActiveValueAwardReq.bActionType = (byte)actionType;

            // No callback is given here; the server's answer reaches the module only through the
            // ADD_NTF listener.
            networkModule.SendSerialMsg(pkg, (uint)MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_ADD_NTF, null);
		}

		public void RequestActiveValueAward(byte index)
		{
			Variant svrMsg = new Variant
			{
				["awardIndex"] = index
			};

            NetworkModule networkModule = NetworkModule.GetInstance();
			CSCltPkg pkg = new CSCltPkg();
			pkg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_AWARD_REQ;
			pkg.stPkgData.stActiveValueBoxAwardReq.bIndex = index;
            networkModule.SendSerialMsg(pkg, (uint)MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_AWARD_RSP, this.OnAwardResponse);

            // The statistic is recorded when the request is sent, before any reply is known.
            GameStatisticManager.GetInstance().DoStatisticNormalMsg(EGameStatisticMsg.EGM_ACTIVEVALUE, 1, 0, 0, 0, 0);
		}

		private void OnAwardResponse(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
			// Any one of the three failure signals drops the reply without raising an event.
			if (result != CSMsgResult.Success || msg.dwErrno != 0 || msg.stPkgData.stActiveValueBoxAwardRsp.wRetCode != 0)
			{
				return;
			}
			this._module.OnLottoryResult(msg.stPkgData.stActiveValueBoxAwardRsp.stAward);
		}

		private void OnNotifyActiveValueAdd(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
			if (0 == msg.dwErrno)
			{
				// A nonzero errno leaves the active value unchanged.
				ActiveValueModule.Instance.ChangeAvtiveValue(msg.stPkgData.stActiveValueAwardRsp.bActionType, msg.stPkgData.stActiveValueAwardRsp.wAddValue);
			}
		}

		private void OnNotifyActiveValueReset(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
			// Only a zero errno resets the awarded count.
			if (0 == msg.dwErrno)
			{
				ActiveValueModule.Instance.RefreshDataBySyncFromSvr(msg.stPkgData.stActiveValueReset);
			}
		}
	}
}
