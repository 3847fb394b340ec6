using FastBuf;
using LitJson;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Config;
using Assets.Scripts.Framework.Evt;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using Protocol;
using UnityEngine;
using ResCsv;
using ResData;
using Assets.Scripts.UI;
using Assets.UIRawResources.Script.Common;
using Assets.UIRawResources.BGPathUtility;

namespace Assets.Scripts.Logical.ActiveValue
{
	public class ActiveValueNetwork
	{
		private ActiveValueModule _module;

		public void Initialize(ActiveValueModule module)
		{
			this._module = module;

            // Both handlers are registered on the same PKGID_CS_ACTIVITY, so every activity
            // package reaches both. Each one reads only its own response field.
            NetworkModule.GetInstance().AddRecvHandle(module.GetType(), E_MSG_DISPATCHER_RECV_HANDLE.E_MDRH_NORMAL, (ushort)ENetPackageCsId.PKGID_CS_ACTIVITY, new DelRecvUnionPackageCallback(this.OnNotifyActiveValueAdd));
            NetworkModule.GetInstance().AddRecvHandle(module.GetType(), E_MSG_DISPATCHER_RECV_HANDLE.E_MDRH_NORMAL, (ushort)ENetPackageCsId.PKGID_CS_ACTIVITY, new DelRecvUnionPackageCallback(this.OnNotifyActiveValueReset));
		}

		public void Uninitialize()
		{
            NetworkModule.GetInstance().RemoveRecvHandle(this._module.GetType(), E_MSG_DISPATCHER_RECV_HANDLE.E_MDRH_NORMAL, (ushort)ENetPackageCsId.PKGID_CS_ACTIVITY, new DelRecvUnionPackageCallback(this.OnNotifyActiveValueAdd));
            NetworkModule.GetInstance().RemoveRecvHandle(this._module.GetType(), E_MSG_DISPATCHER_RECV_HANDLE.E_MDRH_NORMAL, (ushort)ENetPackageCsId.PKGID_CS_ACTIVITY, new DelRecvUnionPackageCallback(this.OnNotifyActiveValueReset));
		}

		/// <summary>
		/// Blocking send with a 15-second lock. On error it reconnects and resends. The action type
		/// is also kept in svrMsg.
		/// </summary>
		public void AddActiveValue(MGROUP_CS_ACTION_TYPE actionType)
		{
			Variant svrMsg = new Variant
			{
				["actionType"] = actionType
			};

            NetworkModule networkModule = NetworkModule.GetInstance();
			CSUNPACK pkg = new CSUNPACK();
			pkg.stPkgData.stActiveValueAwardReq.bActionType = (byte)actionType;

            networkModule.SendLockBlockMsg((ushort)pkg.stPkgData.stActiveValueAwardReq.iCmd, pkg, "正在获取奖励0/3", 0u, 15u, false, E_NET_LOCK_ERROR_DO.NLED_RECONNECT_AND_RESENT, ActiveValueActString.Instance.Req_Award_ACT, svrMsg, 2, false);
		}

		public void RequestActiveValueAward(byte index)
		{
			Variant svrMsg = new Variant
			{
				["awardIndex"] = index
			};

            NetworkModule networkModule = NetworkModule.GetInstance();
			CSUNPACK pkg = new CSUNPACK();
			pkg.stPkgData.stActiveValueBoxAwardReq.bIndex = index;
            // The same blocking send as AddActiveValue but with 0 in place of 2. It is followed by
            // one statistics event per request.
            networkModule.SendLockBlockMsg((ushort)pkg.stPkgData.stActiveValueBoxAwardReq.iCmd, pkg, "正在获取奖励0/3", 0u, 15u, false, E_NET_LOCK_ERROR_DO.NLED_RECONNECT_AND_RESENT, ActiveValueActString.Instance.Req_Award_ACT, svrMsg, 0, false);

            GameStatisticManager.GetInstance().DoStatisticNormalMsg(EGameStatisticMsg.EGM_ACTIVEVALUE, 1, 0, 0, 0, 0);
		}

		private void OnAwardResponse(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
			this._module.OnLottoryResult(msg.stPkgData.stActiveValueBoxAwardRsp.stItem);
		}

		private void OnNotifyActiveValueAdd(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
			// Packages with a nonzero error number are ignored.
			if (0 == msg.dwErrno)
			{
				ActiveValueModule.Instance.ChangeAvtiveValue(msg.stPkgData.stActiveValueAwardRsp.bActionType, msg.stPkgData.stActiveValueAwardRsp.iValue);
			}
		}

		private void OnNotifyActiveValueReset(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
			if (0 == msg.dwErrno)
			{
				ActiveValueModule.Instance.RefreshDataBySyncFromSvr(msg.stPkgData.stActiveValueReset);
			}
		}
	}
}
