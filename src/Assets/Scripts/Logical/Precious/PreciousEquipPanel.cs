/*
 * Tracks which treasure each role has in each equip slot, next to per-slot lock info.
 * InitRoleNetData turns a role's server data into a PreciousEquipmentData holding
 * CS_MAX_PRECIOUS_SLOT_NUM slots, fills the first bEquipSlotCnt of them and files it under the
 * role ID; GetEquipedPrecious reads the filled slots back. Initialize must run before
 * InitRoleNetData, because it creates the dictionaries that InitRoleNetData writes to.
 */
using System;
using System.Collections.Generic;
using Protocol;
using Assets.Scripts.Logical.Condition;
using Assets.Scripts.Logical.Precious.Config;
using Assets.Scripts.Logical.Precious.Network;
using UnityEngine;

namespace Assets.Scripts.Logical.Precious
{
	// 单个槽位解锁锁
	public class PreciousEquipslotLockInfo
	{
		public int Index;
		private Assets.Scripts.Logical.Condition.Condition _unlockCond;
		public bool Locked { get; private set; }
        
		public PreciousEquipslotLockInfo()
		{
		}

		public void Uninitialize()
		{
		}

		public void SetLock(bool bLock)
		{
		}
		private void HandleConditionFinish()
		{
		}
	}

	// 单个宝物槽位
	public class PreciousEquipSlot
	{
		public int Index;
		public bool HasEquip;
		public PreciousHoldInfo HoldInfo;
		public uint SvrID;

		public PreciousEquipSlot()
		{
		}
	}

	// 每个角色一个数据模型
	public class PreciousEquipmentData
	{
		public byte RoleID;
		private PreciousEquipSlot[] _slots;

		public PreciousEquipmentData()
		{
		}
        
		/// <summary>
		/// One empty slot for each equip slot that a role has.
		/// </summary>
		public void Initialize()
		{
			// Every role gets the full slot count, whatever number its server data lists.
			this._slots = new PreciousEquipSlot[ProtocolMacros.CS_MAX_PRECIOUS_SLOT_NUM];
			for (int i = 0; i < this._slots.Length; i++)
			{
				this._slots[i] = new PreciousEquipSlot();
				this._slots[i].Index = i;
			}
		}
		public void Uninitialize()
		{
		}

		/// <summary>
		/// Puts the treasure in the slot; 0 leaves it empty.
		/// </summary>
		public void Equip(int index, uint svrID)
		{
			// Example: Equip(2, 0) marks slot 2 empty and stores 0; index must be below the slot
			// count or the array access throws.
			this._slots[index].HasEquip = svrID != 0;
			this._slots[index].SvrID = svrID;
		}

		public IEnumerable<uint> GetEquipedIDs()
		{
			// Yields lazily in slot order; slots holding 7, 0, 12 give 7 then 12.
			foreach (PreciousEquipSlot slot in this._slots)
			{
				if (slot.HasEquip)
				{
					yield return slot.SvrID;
				}
			}
		}
	}

    public class PreciousEquipPanel 
	{
		private Dictionary<int, PreciousEquipslotLockInfo> _lockInfos;
		private Dictionary<byte, PreciousEquipmentData> _roleSlots;
        
		public PreciousEquipPanel()
		{
		}

		public void Initialize()
		{
			this._lockInfos = new Dictionary<int, PreciousEquipslotLockInfo>();
			this._roleSlots = new Dictionary<byte, PreciousEquipmentData>();
		}

		public void Uninitialize()
		{
		}

		public void ClearData()
		{
		}

		/// <summary>
		/// 初始化服务器同步的锁定槽位信息
		/// </summary>
		public void InitSlotInfo(CSDT_PRECIOUS_SLOT_INFO slotInfo)
		{
		}

		/// <summary>
		/// 主角色相关的槽位数据（每个角色都有，游戏中不会换）
		/// </summary>
		/// <param name="roleData">角色数据</param>
		public void InitRoleNetData(ROLEDATA roleData)
		{
			PreciousEquipmentData data = new PreciousEquipmentData();
			data.RoleID = roleData.bID;
			data.Initialize();
			for (int i = 0; i < roleData.bEquipSlotCnt; i++)
			{
				// Slots from bEquipSlotCnt up stay empty; the byte treasure ID widens to the uint
				// server ID.
				data.Equip(i, roleData.astEquipSlot[i].bPreciousID);
			}
			// Overwrites any earlier entry for this role, so a second call keeps only the newest
			// data.
			this._roleSlots[roleData.bID] = data;
		}

		/// <summary>
		/// The server IDs of the treasures that the role has equipped.
		/// </summary>
		public IEnumerable<uint> GetEquipedPrecious(byte roleID)
		{
			PreciousEquipmentData data;
			// An unknown role gives an empty array, not null, so callers can loop without a check.
			return this._roleSlots.TryGetValue(roleID, out data) ? data.GetEquipedIDs() : new uint[0];
		}
        
		public void UnEquipPrecious(uint serverID)
		{
		}
	}
}
