/*
 * Keeps the player's held treasures in a map by server ID, along with the pack capacity, and owns
 * the equip panel, config, network link and chip manager. Initialize builds those helpers and then
 * adds the manager's own handlers to its public delegate fields, so it must run before any other
 * call. Login data comes in through InitNetData, which adds each treasure through ApplyPrecious
 * (raising OnAddPrecious), loads every role's equipment, enables the current role's treasures and
 * raises OnInitialized last. Chest results arrive through OnPreciousChest and
 * OnPreciousChestFinish, and pack expansion runs from AlertNeedExpandDialog through a cost
 * confirmation to PackConfig.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Precious.Config;
using Assets.Scripts.Logical.Precious.Network;
using Assets.UIRawResources.Script.Genral;
using Protocol;
using UnityEngine;

namespace Assets.Scripts.Logical.Precious
{
	public partial class PreciousManager
	{
		public delegate void VoidVoidDelegate();

		public delegate void EquipChangedDelegate(byte roleID, bool isEquip, int slotIndex, PreciousHoldInfo holdInfo);

		public delegate void HoldPreciousDelegate(PreciousHoldInfo info, bool state);

		/// <summary>
		/// AlreadyHold is passed for treasures in the login package and Chest for chest results;
		/// handlers get it along with the cost info, which is null for login entries.
		/// </summary>
		public enum AddPreciousType
		{
			AlreadyHold,
			Chest,
			Award
		}

		public delegate void AddPreciousDelegate(PreciousHoldInfo info, PreciousManager.AddPreciousType addType, CSDT_COIN_INFO costInfo);

		public delegate void UpgradePreciousDelegate(PreciousHoldInfo holdInfo, ushort oldLevel, bool success, int activeValue);

		public delegate void AlertMessageDelegate(string title, string desc);

		public delegate void OnEquipSlotUnlockDelegate(int index);

		public delegate void OnApplySkillDelegate();

		public delegate void OnPreciousAwardDelegate(MGROUP_CS_GET_PRECIOUS_REASON reason, byte id, PreciousHoldInfo holdInfo);

		public delegate void DelegatePreciousChest(CSDT_COIN_INFO costInfo, CSDT_AWARD_INFO awardData);

		private const string EnlargeConfirmPositiveText = "扩展";

		/// <summary>
		/// These are public delegate fields, not events, so any holder can invoke or replace them;
		/// Initialize adds the manager's handlers with +=, and assigning a delegate with =
		/// afterwards would drop them.
		/// </summary>
		public PreciousManager.VoidVoidDelegate OnInitialized;

		public PreciousManager.VoidVoidDelegate OnPackCapacityChanged;

		public PreciousManager.EquipChangedDelegate OnEquipChangeed;

		public PreciousManager.AddPreciousDelegate OnAddPrecious;

		public PreciousManager.HoldPreciousDelegate OnBeforeRemovePrecious;

		public PreciousManager.VoidVoidDelegate OnAfterRemovePrecious;

		public PreciousManager.UpgradePreciousDelegate OnUpgradeResult;

		public PreciousManager.AlertMessageDelegate OnAlertMessageDeleg;

		public PreciousManager.OnEquipSlotUnlockDelegate OnEquipSlotUnlockEvent;

		public PreciousManager.OnApplySkillDelegate OnApplySkill;

		public PreciousManager.OnPreciousAwardDelegate OnPreciousAwardEvent;

		public PreciousManager.DelegatePreciousChest OnPreciousChest;

		public PreciousManager.DelegatePreciousChest OnPreciousChestFinish;

		/// <summary>
		/// One entry per distinct server ID; a repeated grant raises that entry's Count instead of
		/// adding a second entry.
		/// </summary>
		private Dictionary<uint, PreciousHoldInfo> _holdPrecious;

		private ushort _packCapacity;

		private PreciousEquipPanel _equipSlot;

		public PreciousConfig Config;

		private PreciousModule _module;

		private PreciousNetwork _network;

		public PreciousChipMgr ChipMgr;

		public void OnOnPreciousChest(CSDT_COIN_INFO costInfo, CSDT_AWARD_INFO awardData)
		{
			// Every awarded item in the chest result is applied as a Chest-sourced treasure with
			// the same cost info, once for each of the award's count (one for a treasure).
			for (int i = 0; i < AwardProcessor.GetAwardNum(awardData); i++)
			{
				// The item ID is read from the same award on each pass, so an award of count 2 for
				// ID 7 adds 2 to entry 7's Count and raises OnAddPrecious twice.
				uint awardItemID = AwardProcessor.GetAwardItemID(awardData);
				this.ApplyPrecious(awardItemID, AddPreciousType.Chest, costInfo);
			}
		}

		/// <summary>
		/// Shows the finished-chest result once per unit of the award's count, but only when the
		/// item is already held, so OnPreciousChest must have applied the same award first; for an
		/// item not held nothing happens.
		/// </summary>
		public void OnOnPreciousChestFinish(CSDT_COIN_INFO costInfo, CSDT_AWARD_INFO awardData)
		{
			for (int i = 0; i < AwardProcessor.GetAwardNum(awardData); i++)
			{
				uint awardItemID = AwardProcessor.GetAwardItemID(awardData);
				if (this._holdPrecious.ContainsKey(awardItemID))
				{
					IList<CSDT_AWARD_INFO> awardAndAlert = new List<CSDT_AWARD_INFO> { awardData };
					PreciousHoldInfo holdInfo = this.GetHoldPreciousByServerID(awardItemID);
					if (holdInfo != null)
					{
						// Called without a null check, so it relies on Initialize having added
						// OnOnAddPrecious; Count is not raised again here.
						this.OnAddPrecious(holdInfo, PreciousManager.AddPreciousType.Chest, costInfo);
					}
					UiJinzhitubiaowancheng.OpenUI(holdInfo, awardAndAlert);
				}
			}
		}

		public void OnOnPreciousAwardEvent(MGROUP_CS_GET_PRECIOUS_REASON reason, byte id, PreciousHoldInfo holdinfo)
		{
		}

		public void OnOnEquipSlotUnlockEvent(int index)
		{
		}

		/// <summary>
		/// InitNetData raises OnInitialized only after all treasures and equipment are loaded, so
		/// the chip manager sets up its info from the full holdings.
		/// </summary>
		private void OnOnInitialized()
		{
			this.ChipMgr.InitializeChipInfo();
		}

		private void OnOnUpgradeResult(PreciousHoldInfo holdInfo, ushort oldLevel, bool success, int activeValue)
		{
		}

		private void OnOnBeforeRemovePrecious(PreciousHoldInfo info, bool isDestory)
		{
		}

		private void OnOnAfterRemovePrecious()
		{
		}

		/// <summary>
		/// Every add, including each login entry and each chest unit, goes to the chip manager for
		/// checking.
		/// </summary>
		private void OnOnAddPrecious(PreciousHoldInfo info, PreciousManager.AddPreciousType addType, CSDT_COIN_INFO costInfo)
		{
			this.ChipMgr.CheckItemIsChip(info);
		}

		/// <summary>
		/// Equipping enables all of the role's equipped treasures and unequipping disables all of
		/// them, not just the one in slotIndex; the chip manager then adjusts its count for that
		/// slot.
		/// </summary>
		private void OnOnEquipChangeed(byte roleID, bool isEquip, int slotIndex, PreciousHoldInfo holdInfo)
		{
			this.SetRoleEquipPreciousEnable(roleID, isEquip);
			this.ChipMgr.ChangeChipUsedCount(roleID, isEquip, slotIndex, holdInfo);
		}

		/// <summary>
		/// Call once: each call adds the handlers again, so a second call would make every handler
		/// run twice per event.
		/// </summary>
		public void Initialize(PreciousModule module)
		{
			this._module = module;
			this._holdPrecious = new Dictionary<uint, PreciousHoldInfo>();
			this.ChipMgr = new PreciousChipMgr();
			this.ChipMgr.Initialize(this);
			this._network = new PreciousNetwork();
			this._network.Initialize(this);
			this._equipSlot = new PreciousEquipPanel();
			this._equipSlot.Initialize();
			this.Config = new PreciousConfig();
			this.Config.Initialize(module);
			// Multicast delegates run in the order they were added, so these handlers run before
			// any subscriber added after Initialize.
			this.OnInitialized += this.OnOnInitialized;
			this.OnEquipChangeed += this.OnOnEquipChangeed;
			this.OnAddPrecious += this.OnOnAddPrecious;
			this.OnBeforeRemovePrecious += this.OnOnBeforeRemovePrecious;
			this.OnAfterRemovePrecious += this.OnOnAfterRemovePrecious;
			this.OnUpgradeResult += this.OnOnUpgradeResult;
			this.OnEquipSlotUnlockEvent += this.OnOnEquipSlotUnlockEvent;
			this.OnPreciousAwardEvent += this.OnOnPreciousAwardEvent;
			this.OnPreciousChest += this.OnOnPreciousChest;
			this.OnPreciousChestFinish += this.OnOnPreciousChestFinish;
		}

		public void Uninitialize()
		{
		}

		private void ClearHoldPrecious()
		{
		}

		/// <summary>
		/// Takes the login's pack capacity, held treasures and each role's equipped treasures; the
		/// current role's treasures take effect.
		/// </summary>
		public void InitNetData(CSDT_NORMAL_RSP_INFO netdata)
		{
			this._packCapacity = netdata.stPreciousPackage.wPackageSize;
			// Login entries go through ApplyPrecious with no cost info; a repeated ID in the
			// package raises the Count of a single entry.
			for (int i = 0; i < netdata.stPreciousPackage.wPreciousNum; i++)
			{
				this.ApplyPrecious(netdata.stPreciousPackage.astPrecious[i].bPreciousID, AddPreciousType.AlreadyHold, null);
			}
			// Treasures are added before this loop because enabling looks up each equipped ID in
			// the held map and skips missing ones; within each pass, the panel takes the role's
			// data before InitRoleNetData reads it.
			for (int i = 0; i < netdata.stRoleInfo.bHaveRoleCnt; i++)
			{
				this._equipSlot.InitRoleNetData(netdata.stRoleInfo.astHaveRoleData[i]);
				if (netdata.stRoleInfo.astHaveRoleData[i].bID == netdata.stRoleInfo.bCurRoleID)
				{
					this.InitRoleNetData(netdata.stRoleInfo.astHaveRoleData[i]);
				}
			}
			// Raised last so handlers see the full holdings and the current role's enabled
			// treasures.
			if (this.OnInitialized != null)
			{
				this.OnInitialized();
			}
		}

		public void InitRoleNetData(ROLEDATA roleData)
		{
			// Equip skills for the role (bID) are enabled on load.
			this.SetRoleEquipPreciousEnable(roleData.bID, true);
		}

		/// <summary>
		/// Walks every ID the panel lists as equipped for the role; IDs missing from the held map
		/// are skipped silently.
		/// </summary>
		private void SetRoleEquipPreciousEnable(byte roleID, bool isEnable)
		{
			foreach (uint svrID in this._equipSlot.GetEquipedPrecious(roleID))
			{
				PreciousHoldInfo holdInfo = this.GetHoldPreciousByServerID(svrID);
				if (holdInfo != null)
				{
					holdInfo.SetEnable(isEnable);
				}
			}
		}

		public void ApplyPrecious()
		{
		}

		/// <summary>
		/// Adds one of the treasure, whose server ID is its table ID, and tells OnAddPrecious.
		/// </summary>
		public void ApplyPrecious(uint serverID, AddPreciousType addType, CSDT_COIN_INFO costInfo)
		{
			PreciousHoldInfo holdInfo = this.GetHoldPreciousByServerID(serverID);
			if (holdInfo == null)
			{
				// A first grant creates the entry and still takes the increment below, so each
				// call adds exactly one to Count.
				holdInfo = new PreciousHoldInfo();
				holdInfo.ServerID = serverID;
				// An ID missing from the config leaves ConfigData at its default, and the entry is
				// added regardless.
				this.Config.InfoConfig.PreciousEntitys.TryGetValue(serverID, out holdInfo.ConfigData);
				holdInfo.Initialize();
				this._holdPrecious.Add(serverID, holdInfo);
			}
			holdInfo.Count++;
			if (this.OnAddPrecious != null)
			{
				this.OnAddPrecious(holdInfo, addType, costInfo);
			}
		}

		public PreciousHoldInfo GetHoldPreciousByServerID(uint serverID)
		{
			PreciousHoldInfo holdInfo;
			// Returns null rather than throwing for an ID that is not held.
			return this._holdPrecious.TryGetValue(serverID, out holdInfo) ? holdInfo : null;
		}

		/// <summary>
		/// The held treasures.
		/// </summary>
		public ICollection<PreciousHoldInfo> HoldPrecious
		{
			get
			{
				// A live view of the map's values, not a copy; it changes as treasures are added.
				return this._holdPrecious.Values;
			}
		}

		public ushort PackCapacity
		{
			get
			{
				return this._packCapacity;
			}
		}

		public void RemovePrecious(uint serverID)
		{
		}

		public void WantEquipPrecious(int index, uint svrID, byte roleID)
		{
		}

		public void EquipPrecious(int index, uint svrID, byte roleID)
		{
		}

		public void WantUnequipPrecious(int index, byte roleID)
		{
		}

		public void UnequipPrecious(int index, byte roleID)
		{
		}

		public void UnequipPrecious(uint svrID, byte roleID)
		{
		}

		public void WantOpenChestBox(int iChestID)
		{
			this._network.RequestPreciousChest(iChestID);
		}

		public void SellPrecious(uint svrID)
		{
		}

		public void UpgradePrecious(uint svrID, MGROUP_CS_COINTYPE moneyType, byte targetLevel)
		{
		}

		public void WantUnlockEquipSlot(int idx)
		{
		}

		public void ApplyUpgradeResult(bool success, uint preciousID, ushort newLevelD, int activeValue)
		{
		}

		/// <summary>
		/// Raises OnPackCapacityChanged even when the new value equals the old one.
		/// </summary>
		public void SetPackCapacity(ushort capacity)
		{
			this._packCapacity = capacity;
			if (this.OnPackCapacityChanged != null)
			{
				this.OnPackCapacityChanged();
			}
		}

		public void ExpandCapacity()
		{
			this._network.RequestExpandPack();
		}

		public void AlertMessage(string title, string desc)
		{
		}

		public void UnlockEquipSlot(int idx)
		{
		}

		public void RequestGetPreciousAward(byte id, MGROUP_CS_GET_PRECIOUS_REASON reason, bool isUserControl = true)
		{
			this._network.RequestGetPreciousAward(id, reason, isUserControl);
		}

		/// <summary>
		/// Asks for the treasure that a condition gives; callback hears of the award with
		/// OnPreciousAwardEvent's other handlers.
		/// </summary>
		public static void ReqGetPreciousByCondition(MGROUP_CS_GET_PRECIOUS_REASON reason, byte id, OnPreciousAwardDelegate callback)
		{
			PreciousManager manager = PreciousModule.Instance.Manager;
			// Removing before adding keeps a single copy of callback on the delegate, so repeated
			// requests with the same method don't make it run several times per award.
			manager.OnPreciousAwardEvent -= callback;
			manager.OnPreciousAwardEvent += callback;
			manager.RequestGetPreciousAward(id, reason, false);
		}

		/// <summary>
		/// With no pack config or no next level, only the alert shows, with one button; otherwise a
		/// second button labelled with the next level's cost leads into the enlarge flow.
		/// </summary>
		public void AlertNeedExpandDialog(string alertMsg)
		{
			if (this.Config.PackConfig == null)
			{
				UIManager.Instance.CreateNewDialog(alertMsg, alertMsg, 1, null);
				return;
			}
			PreciousPackConfig.PackEnlargeData nextLevelData = this.Config.PackConfig.GetNextLevelData();
			if (nextLevelData == null)
			{
				UIManager.Instance.CreateNewDialog(alertMsg, alertMsg, 1, null);
				return;
			}
			// A cost type other than money or diamond leaves dialogMsg at its initial value for
			// the button label.
			string dialogMsg = string.Empty;
			if (nextLevelData.CastType == MGROUP_CS_COINTYPE.CS_COINTYPE_MONEY)
			{
				// The price follows the localized text, e.g. a price of 200 gives that text
				// followed by 200.
				dialogMsg = string.Format(TR.Value("JINZHITUBIAO_BAO_KUO_KE_XIAO_HAO_DUO_SHAO_JIN_BI") + "{0}", new object[]
				{
					nextLevelData.CastPrice
				});
			}
			else if (nextLevelData.CastType == MGROUP_CS_COINTYPE.CS_COINTYPE_DIAMOND)
			{
				dialogMsg = string.Format(TR.Value("JINZHITUBIAO_BAO_KUO_KE_XIAO_HAO_DUO_SHAO_BAO_SHI") + "{0}", new object[]
				{
					nextLevelData.CastPrice
				});
			}
			UIManager.Instance.CreateNewDialog(TR.Value("TONGYONG_HUODE_DAOJU_WUFA_ZHUANGBEI"), alertMsg, new string[]
			{
				"确定",
				dialogMsg
			}, delegate(string key, string btnname)
			{
				// Buttons are told apart by their label, so the cost text acts as the key; the
				// other button does nothing here.
				if (btnname == dialogMsg)
				{
					this.HandleEnlargeConfirmResult(key, btnname);
				}
			}, null);
		}

		/// <summary>
		/// Rebuilds the cost text from the next level, asks for confirmation, then checks the level
		/// cap and the matching balance before calling PackConfig.OnEnlargePack.
		/// </summary>
		private void HandleEnlargeConfirmResult(string key, string btnname)
		{
			// PackConfig is used without a null check; this method is reached only from the button
			// that AlertNeedExpandDialog adds after finding it non-null.
			PreciousPackConfig.PackEnlargeData nextLevelData = this.Config.PackConfig.GetNextLevelData();
			string alertMsg = " ";
			if (nextLevelData == null)
			{
				GeneralPrompt.Instance.ShowPrompt(alertMsg);
				return;
			}
			string dialogMsg = " ";
			if (nextLevelData.CastType == MGROUP_CS_COINTYPE.CS_COINTYPE_MONEY)
			{
				dialogMsg = string.Format(TR.Value("JINZHITUBIAO_BAO_KUO_KE_XIAO_HAO_DUO_SHAO_JIN_BI") + "{0}", new object[]
				{
					nextLevelData.CastPrice
				});
			}
			else if (nextLevelData.CastType == MGROUP_CS_COINTYPE.CS_COINTYPE_DIAMOND)
			{
				dialogMsg = string.Format(TR.Value("JINZHITUBIAO_BAO_KUO_KE_XIAO_HAO_DUO_SHAO_BAO_SHI") + "{0}", new object[]
				{
					nextLevelData.CastPrice
				});
			}
			UIManager.Instance.CreateNewConfirmationDialog(dialogMsg, DialogItem.DefaultComfirmTxt, DialogItem.DefaultCancelTxt, delegate(string dialogKey, string result)
			{
				if (result == DialogItem.DefaultComfirmTxt)
				{
					uint enlargeResult = 0u;
					// Level plus one above GetCurMaxLevel means the cap is reached: at level 5
					// with a max of 5, 6 > 5 shows the max-level tip without charging.
					if (this.Config.PackConfig.Level + 1u > this.Config.PackConfig.GetCurMaxLevel())
					{
						GeneralPrompt.Instance.ShowPrompt(TR.Value("JINZHITUBIAO_BAO_KUO_YI_MANJI"));
						return;
					}
					if (nextLevelData.CastType == MGROUP_CS_COINTYPE.CS_COINTYPE_MONEY)
					{
						// A price above the current money opens a second dialog; confirming it
						// calls TopUpCoin with GetStringCostCoin's result and the price combined
						// by +, and the pack stays as it is.
						if (nextLevelData.CastPrice > GamePlayer.Instance.Money)
						{
							UIManager.Instance.CreateNewConfirmationDialog(TR.Value("Not_Enough_Currency"), DialogItem.DefaultComfirmTxt, DialogItem.DefaultCancelTxt, delegate(string topUpKey, string topUpResult)
							{
								if (topUpResult == DialogItem.DefaultComfirmTxt)
								{
									XUtility.TopUpCoin(XUtility.GetStringCostCoin(nextLevelData.CastType) + nextLevelData.CastPrice);
								}
							}, null);
							return;
						}
						// OnEnlargePack's return value decides which tip, if any, shows below.
						enlargeResult = this.Config.PackConfig.OnEnlargePack();
					}
					else if (nextLevelData.CastType == MGROUP_CS_COINTYPE.CS_COINTYPE_DIAMOND)
					{
						if (nextLevelData.CastPrice > GamePlayer.Instance.Diamond)
						{
							UIManager.Instance.CreateNewConfirmationDialog(TR.Value("Not_Enough_Currency"), DialogItem.DefaultComfirmTxt, DialogItem.DefaultCancelTxt, delegate(string topUpKey, string topUpResult)
							{
								if (topUpResult == DialogItem.DefaultComfirmTxt)
								{
									XUtility.TopUpCoin(XUtility.GetStringCostCoin(nextLevelData.CastType) + nextLevelData.CastPrice);
								}
							}, null);
							return;
						}
						enlargeResult = this.Config.PackConfig.OnEnlargePack();
					}
					// enlargeResult stays 0 when the cost type is neither Coin nor Diamond, so neither tip
					// fires and the confirm does nothing visible.
					if (enlargeResult == uint.MaxValue)
					{
						// uint.MaxValue shows the max-level tip and uint.MaxValue - 1 (4294967294)
						// another localized tip; any other result shows nothing here.
						GeneralPrompt.Instance.ShowPrompt(TR.Value("JINZHITUBIAO_BAO_KUO_YI_MANJI"));
					}
					else if (enlargeResult == 4294967294u)
					{
						GeneralPrompt.Instance.ShowPrompt(TR.Value("TONGYONG_FUWUQIBUXIANG"));
					}
				}
			}, null);
		}

		public void InitTestData()
		{
		}

		public void OnGameStart()
		{
			this.ChipMgr.OnGameStart();
		}

		public void OnGameEnd()
		{
			this.ChipMgr.OnGameEnd();
		}
	}
}
