using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Precious.Config;
using Assets.Scripts.Logical.Precious.Network;
using Assets.Scripts.Logical.Tutorial;
using Assets.Scripts.UI.Page;
using Assets.UIRawResources.Script.Genral;
using Common.ExpressionParser;
using Protocol;
using UnityEngine;

namespace Assets.Scripts.Logical.Precious
{
	public partial class PreciousManager
	{
		public delegate void VoidVoidDelegate();

		public delegate void EquipChangedDelegate(byte roleID, bool isEquip, int slotIndex, PreciousHoldInfo holdInfo);

		public delegate void HoldPreciousDelegate(PreciousHoldInfo info, bool state);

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
			// the same cost info, in award order; iAwardNum bounds the loop, so it must not exceed
			// astAwardItem's length.
			for (int i = 0; i < awardData.stNormalAwardInfo.iAwardNum; i++)
			{
				uint iAwardValue = awardData.stNormalAwardInfo.astAwardItem[i].stIncAward.iAwardValue;
				this.ApplyPrecious(iAwardValue, AddPreciousType.Chest, costInfo);
			}
		}

		public void OnOnPreciousChestFinish(CSDT_COIN_INFO costInfo, CSDT_AWARD_INFO awardData)
		{
			for (int i = 0; i < awardData.stNormalAwardInfo.iAwardNum; i++)
			{
				uint iAwardValue = awardData.stNormalAwardInfo.astAwardItem[i].stIncAward.iAwardValue;
				// Only awards already present in the held set get the reward popup, so this must
				// run after the awards have been applied.
				if (this._holdPrecious.ContainsKey(iAwardValue))
				{
					IList<Assets.Scripts.Logical.Item> awardAndAlert = UserMe.GetInstance().AddAwardAndAlert(awardData.stNormalAwardInfo.astAwardItem[i], 0);
					PreciousHoldInfo holdPreciousByServerID = this.GetHoldPreciousByServerID(iAwardValue);
					if (holdPreciousByServerID != null)
					{
						// OnAddPrecious is invoked without a null check; this throws if no handler
						// is subscribed.
						this.OnAddPrecious(holdPreciousByServerID, PreciousManager.AddPreciousType.Chest, costInfo);
					}
					// Opened even when the lookup returned null, so the UI receives a null
					// treasure in that case.
					UiJinzhitubiaowancheng.OpenUI(holdPreciousByServerID, awardAndAlert);
				}
			}
		}

		public void OnOnPreciousAwardEvent(MGROUP_CS_GET_PRECIOUS_REASON reason, byte id, PreciousHoldInfo holdinfo)
		{
		}

		public void OnOnEquipSlotUnlockEvent(int index)
		{
		}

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

		private void OnOnAddPrecious(PreciousHoldInfo info, PreciousManager.AddPreciousType addType, CSDT_COIN_INFO costInfo)
		{
			this.ChipMgr.CheckItemIsChip(info);
		}

		private void OnOnEquipChangeed(byte roleID, bool isEquip, int slotIndex, PreciousHoldInfo holdInfo)
		{
			// Skill enable state is updated before chip usage counts, so chip handlers see the
			// role's new equip state.
			this.SetRoleEquipPreciousEnable(roleID, isEquip);
			this.ChipMgr.ChangeChipUsedCount(roleID, isEquip, slotIndex, holdInfo);
		}

		public void Initialize(PreciousModule module)
		{
		}

		public void Uninitialize()
		{
		}

		private void ClearHoldPrecious()
		{
		}

		public void InitNetData(CSDT_NORMAL_RSP_INFO netdata)
		{
		}

		public void InitRoleNetData(ROLEDATA roleData)
		{
			// iWheelMode is passed as the role ID; equip skills for that role are enabled on load.
			this.SetRoleEquipPreciousEnable(roleData.iWheelMode, true);
		}

		private void SetRoleEquipPreciousEnable(byte roleID, bool isEnable)
		{
		}

		public void ApplyPrecious()
		{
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

		public void SetPackCapacity(ushort capacity)
		{
		}

		public void ExpandCapacity()
		{
		}

		public void AlertMessage(string title, string desc)
		{
		}

		public void UnlockEquipSlot(int idx)
		{
		}

		public void RequestGetPreciousAward(byte id, MGROUP_CS_GET_PRECIOUS_REASON reason, bool isUserControl = true)
		{
		}

		public void AlertNeedExpandDialog(string alertMsg)
		{
			// Without pack config, or at the last pack level, only a one-button notice is shown
			// because there is nothing to expand to.
			if (PreciousConfig.Instance.PackData == null)
			{
				UtilityTips.ShowGenericTips_OneButton(1, alertMsg, null);
				return;
			}
			PreciousPackConfig.PackEnlargeData nextLevelData = PreciousConfig.Instance.PackData.GetNextLevelData();
			if (nextLevelData == null)
			{
				UtilityTips.ShowGenericTips_OneButton(1, alertMsg, null);
				return;
			}
			// With a cost type other than Coin or Diamond the second button label stays empty.
			string dialogMsg = string.Empty;
			if (nextLevelData.Price.CostType == PreciousPackConfig.CostType.Coin)
			{
				dialogMsg = string.Format(TR.Value("JINZHITUBIAO_BAO_KUO_KE_XIAO_HAO_DUO_SHAO_JIN_BI") + "{0}", new object[]
				{
					nextLevelData.Price.CoinCost
				});
			}
			else if (nextLevelData.Price.CostType == PreciousPackConfig.CostType.Diamond)
			{
				dialogMsg = string.Format(TR.Value("JINZHITUBIAO_BAO_KUO_KE_XIAO_HAO_DUO_SHAO_BAO_SHI") + "{0}", new object[]
				{
					nextLevelData.Price.DiamondCost
				});
			}
			UtilityTips.ShowDialog(TR.Value("TONGYONG_HUODE_DAOJU_WUFA_ZHUANGBEI"), alertMsg, null, new string[]
			{
				"确定",
				dialogMsg
			}, outcallback: delegate(string key, string btnname)
			{
				// Matches the button label literally, which must equal EnlargeConfirmPositiveText;
				// if the localized cost string shown on the second button is not exactly this
				// text, the enlarge flow is never reached.
				if (btnname == "扩展")
				{
					this.HandleEnlargeConfirmResult(key, btnname);
				}
			});
		}

		private void HandleEnlargeConfirmResult(string key, string btnname)
		{
			PreciousPackConfig.PackEnlargeData nextLevelData = PreciousConfig.Instance.PackData.GetNextLevelData();
			string alertMsg = " ";
			if (nextLevelData == null)
			{
				UtilityTips.ShowTips(alertMsg, 1, null, 0u);
				return;
			}
			string dialogMsg = " ";
			if (nextLevelData.Price.CostType == PreciousPackConfig.CostType.Coin)
			{
				dialogMsg = string.Format(TR.Value("JINZHITUBIAO_BAO_KUO_KE_XIAO_HAO_DUO_SHAO_JIN_BI") + "{0}", new object[]
				{
					nextLevelData.Price.CoinCost
				});
			}
			else if (nextLevelData.Price.CostType == PreciousPackConfig.CostType.Diamond)
			{
				dialogMsg = string.Format(TR.Value("JINZHITUBIAO_BAO_KUO_KE_XIAO_HAO_DUO_SHAO_BAO_SHI") + "{0}", new object[]
				{
					nextLevelData.Price.DiamondCost
				});
			}
			UtilityTips.ShowGenericDialog(1, dialogMsg, TR.Value("TONGYONG_HUODE_DAOJU_WUFA_ZHUANGBEI"), delegate(UtilityTips.MsgBoxResultWithData result)
			{
				if (result.Result == UtilityTips.MsgBoxResult.OK)
				{
					uint num = 0u;
					// Re-checked inside the OK callback because the level can change while the
					// dialog is open. Example: Level 4 with GetCurMaxLevel() 4 gives 5 > 4, so the
					// max-level tip is shown and nothing is spent.
					if (PreciousConfig.Instance.PackData.Level + 1u > PreciousConfig.Instance.PackData.GetCurMaxLevel())
					{
						UtilityTips.ShowTips(TR.Value("JINZHITUBIAO_BAO_KUO_YI_MANJI"), 1, null, 0u);
						return;
					}
					if (nextLevelData.Price.CostType == PreciousPackConfig.CostType.Coin)
					{
						// Money is cast to int for the comparison, so a balance above int.MaxValue
						// would wrap negative and be treated as too little.
						if (nextLevelData.Price.CoinCost > (int)GamePlayer.Instance.Money)
						{
							UserMe.GetInstance().ShowMoneyNotEnough(MONEY_TYPE.MONEY_GOLD, delegate(UtilityTips.MsgBoxResultWithData result1)
							{
								if (result1.Result == UtilityTips.MsgBoxResult.OK)
								{
									DiaohaoDialogManager.GetInstance().TryOpenGetCoin();
								}
							});
							return;
						}
						num = PreciousConfig.Instance.PackData.OnEnlargePack();
					}
					else if (nextLevelData.Price.CostType == PreciousPackConfig.CostType.Diamond)
					{
						if (nextLevelData.Price.DiamondCost > GamePlayer.Instance.Diamond)
						{
							UtilityTips.ShowNotDiamondMsgBox(delegate(UtilityTips.MsgBoxResultWithData result1)
							{
								if (result1.Result == UtilityTips.MsgBoxResult.OK)
								{
									DiaohaoDialogManager.GetInstance().TryOpenGetDiamond();
								}
							});
							return;
						}
						num = PreciousConfig.Instance.PackData.OnEnlargePack();
					}
					// num stays 0 when the cost type is neither Coin nor Diamond, so neither tip
					// fires and the confirm does nothing visible.
					if (num == uint.MaxValue)
					{
						UtilityTips.ShowTips(TR.Value("JINZHITUBIAO_BAO_KUO_YI_MANJI"), 1, null, 0u);
					}
					else if (num == 4294967294u)
					{
						UtilityTips.ShowTips(TR.Value("TONGYONG_FUWUQIBUXIANG"), 1, null, 0u);
					}
				}
			}, 0u, false, 1, new string[0]);
		}

		public void InitTestData()
		{
		}

		public void OnGameStart()
		{
			this.ChipMgr.OnLevelStart();
		}

		public void OnGameEnd()
		{
			this.ChipMgr.OnLevelEnd();
		}
	}
}
