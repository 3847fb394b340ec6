/*
 * Sends the treasure requests to the server and turns the replies into calls on PreciousManager. A
 * request builds a CSCltPkg, sets the message ID and the request body, and passes it to
 * NetworkModule.Instance.RealSendCSMsg with the expected reply ID and a handler. A handler with a
 * body returns at once unless the send result is Success, the packet error number is 0 and the
 * reply's return code is 0; only then does it update the manager. Initialize must be given the
 * manager before any request, since both the send and reply paths read it.
 */
using Assets.Scripts.Framework.NetWorkModule;
using Protocol;
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.GameSystem;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Condition;

namespace Assets.Scripts.Logical.Precious.Network
{
	public class PreciousNetwork
	{
		/// <summary>
		/// Set by Initialize; RequestExpandPack and the chest, pack and award replies all go
		/// through it.
		/// </summary>
		private PreciousManager _mgr;
		private uint _tempSvrID;
		private WeightRandom<uint> _preciousResIDRandom;

		public PreciousNetwork()
		{
		}

		public void Initialize(PreciousManager mgr)
		{
			this._mgr = mgr;
		}

		public void Uninitialize()
		{
		}

		private void HandlePreciousSkillAwardNotify(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
		}

		public void RequestPreciousUpgrade(uint preciousID, MGROUP_CS_COINTYPE moneyType, byte targetLevel)
		{
		}

		private void ResponsePreciousUpgrade(bool bSuccess, uint preciousID, MGROUP_CS_COINTYPE moneyType, ushort newLevel, int activeValue)
		{
		}

		public void RequestPreciousChest(int chestID)
		{
			// Only sends; the chest result reaches the manager later, from OnNetMsgChestResponse.
			this.SendNetMsgChestRequest(chestID);
		}

		private void ResponsePreciousChest(uint svrID, uint resID, ushort level)
		{
		}

		public void RequestPreciousEquip(uint svrID, bool equiped, ushort index, byte roleID)
		{
		}

		private void ResponsePreciousEquip(uint svrID, bool equiped, ushort index, byte roleID)
		{
		}

		public void RequestSellPrecious(uint svrID)
		{
		}

		private void ResponseSellPrecious(uint svrID, CSDT_COIN_INFO stGetCoinInfo)
		{
		}

		public void RequestExpandPack()
		{
			// Sends the capacity the client holds now; the new size comes back in the reply.
			this.SendNetMsgPackEnlargeRequest(this._mgr.PackCapacity);
		}

		private void ResponseExpandPack(ushort newCapacity)
		{
			// Capacity follows the size the server reports, not a table step, so a failed or
			// missing reply leaves it as it was.
			this._mgr.SetPackCapacity(newCapacity);
		}

		public void RequestUnlockEquipSlot(int idx)
		{
		}

		private void ResponseUnlockEquipSlot(int idx, CSDT_COIN_INFO cost)
		{
		}

		private void SendNetMsgChestRequest(int chestID)
		{
			CSCltPkg msg = new CSCltPkg();
			msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_PRECIOUS_CHEST_REQ;
			msg.stPkgData.stPreciousChestReq.iChestID = chestID;
			NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_PRECIOUS_CHEST_RSP, this.OnNetMsgChestResponse);
		}
		private void OnNetMsgChestResponse(CSMsgResult result, CSSvrPkg msg, Protocol.CSCltPkg sendMsg)
		{
			// Any failure ends the handler silently: no cost is applied and no award is passed on.
			if (result != CSMsgResult.Success || msg.dwErrno != 0 || msg.stPkgData.stPreciousChestRsp.wRetCode != 0)
			{
				return;
			}
			// OnPreciousChest runs before OnPreciousChestFinish with the same cost and award, so
			// the finish step comes after whatever the first call changes.
			this._mgr.OnPreciousChest(msg.stPkgData.stPreciousChestRsp.stCostInfo, msg.stPkgData.stPreciousChestRsp.stAward);
			this._mgr.OnPreciousChestFinish(msg.stPkgData.stPreciousChestRsp.stCostInfo, msg.stPkgData.stPreciousChestRsp.stAward);
		}

		private void SendNetMsgEquipRequest(byte idx, uint svrID, byte roleID)
		{
		}
		private void OnNetMsgEquipResponse(CSMsgResult result, Protocol.CSSvrPkg msg, Protocol.CSCltPkg sendMsg)
		{
		}

		private void SendNetMsgUnequipRequest(byte idx, uint svrID, byte roleID)
		{
		}
		private void OnNetMsgUnequipResponse(CSMsgResult result, Protocol.CSSvrPkg msg, Protocol.CSCltPkg sendMsg)
		{
		}

		private void SendNetMsgPackEnlargeRequest(uint curCapacity)
		{
			CSCltPkg msg = new CSCltPkg();
			msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_PRECIOUS_PACKAGE_ENLARGE_REQ;
			msg.stPkgData.stPreciousPackageEnlargeReq.wCurPackageSize = (ushort)curCapacity;
			NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_PRECIOUS_PACKAGE_ENLARGE_RSP, this.OnNetMsgPackEnlargeResponse);
		}
		private void OnNetMsgPackEnlargeResponse(CSMsgResult result, Protocol.CSSvrPkg msg, Protocol.CSCltPkg sendMsg)
		{
			if (result != CSMsgResult.Success || msg.dwErrno != 0 || msg.stPkgData.stPreciousPackageEnlargeRsp.wRetCode != 0)
			{
				return;
			}
			this.ResponseExpandPack(msg.stPkgData.stPreciousPackageEnlargeRsp.wNewPackageSize);
		}

		private void SendNetMsgSellRequest(uint svrID)
		{
		}
		private void OnNetMsgSellResponse(Assets.Scripts.Framework.NetWorkModule.CSMsgResult result, Protocol.CSSvrPkg msg, Protocol.CSCltPkg sendMsg)
		{
		}

		private void SendNetMsgUnlockRequest(byte idx)
		{
		}
		private void OnNetMsgUnlockSlotResponse(Assets.Scripts.Framework.NetWorkModule.CSMsgResult result, Protocol.CSSvrPkg msg, Protocol.CSCltPkg sendMsg)
		{
		}

		private void SendNetMsgUpgradeRequest(MGROUP_CS_COINTYPE buyType, uint svrID, byte targetLevel)
		{
		}
		private void OnNetMsgUpgradeResponse(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
		}

		private void ApplyCost(CSDT_COIN_INFO coinInfo)
		{
		}
		private void ChangePlayerMoney(Protocol.MGROUP_CS_COINTYPE moneyType, int cast)
		{
		}

		public void RequestGetPreciousAward(byte id, MGROUP_CS_GET_PRECIOUS_REASON reason, bool isUserControl)
		{
			CSCltPkg msg = new CSCltPkg();
			msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_GET_PRECIOUS_AWARD_REQ;
			// The award event later reports the reason and ID read from the reply, not these
			// request values.
			msg.stPkgData.stGetPreciousAwardReq.bReason = (byte)reason;
			msg.stPkgData.stGetPreciousAwardReq.bID = id;
			NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_GET_PRECIOUS_AWARD_RSP, this.OnNetMsgGetPreciousAward);
		}

		/// <summary>
		/// A treasure award is added to the held ones; the award event gets the treasure, or null
		/// when the award was something else.
		/// </summary>
		private void OnNetMsgGetPreciousAward(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
		{
			if (result != CSMsgResult.Success || msg.dwErrno != 0 || msg.stPkgData.stGetPreciousAwardRsp.wRetCode != 0)
			{
				return;
			}
			SCPKG_GET_PRECIOUS_AWARD_RSP rsp = msg.stPkgData.stGetPreciousAwardRsp;
			PreciousHoldInfo holdInfo = null;
			// Only an award of type CS_AWARD_PRECIOUS is added to the held treasures; any other
			// type leaves holdInfo null.
			if (rsp.stAward.bType == (byte)MGROUP_CS_AWARD_TYPE.CS_AWARD_PRECIOUS)
			{
				// The award's byte treasure ID is widened and used as the server ID.
				uint serverID = rsp.stAward.stAwardItem.stAwardPrecious.stPrecious.bPreciousID;
				this._mgr.ApplyPrecious(serverID, PreciousManager.AddPreciousType.Award, null);
				// The lookup comes after ApplyPrecious, so it reads the held treasures with this
				// award already applied.
				holdInfo = this._mgr.GetHoldPreciousByServerID(serverID);
			}
			// Raised for every successful reply, treasure or not, and skipped when no handler is
			// attached.
			if (this._mgr.OnPreciousAwardEvent != null)
			{
				this._mgr.OnPreciousAwardEvent((MGROUP_CS_GET_PRECIOUS_REASON)rsp.bReason, rsp.bID, holdInfo);
			}
		}
	}
}
