/*
 * Tracks the player's active value and the count of boxes already awarded, and forwards earned
 * points and lottery results to subscribers. Initialize creates the network helper and the config,
 * hooks the scenario-load callback and subscribes to the friend-share event; Uninitialize undoes
 * the network, config and event parts. Invites and shares go through AddActiveValueLog, which
 * sends add requests. The server's add notification returns through ChangeAvtiveValue, and box
 * claims run from WantLottoryBox through the network helper to OnLottoryResult.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Settings;
using Assets.Scripts.Framework.Evt;
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using Protocol;
using UnityEngine;
using Assets.UIRawResources.Script.Hall;
using Assets.Scripts.UI;
using Assets.Scripts.GameSystem;

namespace Assets.Scripts.Logical.ActiveValue
{
	public class ActiveValueModule : Singleton<ActiveValueModule>
	{
		public delegate void DelegateActiveValueGet(MGROUP_CS_ACTION_TYPE actionType, int val);

		public delegate void DelegateActiveValueLottery(AwardProcessor.AwardData getted, List<AwardProcessor.AwardData> other);

		/// <summary>
		/// The current active value; the server can set it directly, and ChangeAvtiveValue caps it
		/// at 120.
		/// </summary>
		private int _activeValueNum;

		/// <summary>
		/// The number of boxes already awarded; set from account data and zeroed by the reset
		/// notification.
		/// </summary>
		private int _awardedNum;

		private ActiveValueNetwork _network;

		private ActiveValueConfig _config;

		/// <summary>
		/// The number of add requests sent per action type since Initialize.
		/// </summary>
		private Dictionary<MGROUP_CS_ACTION_TYPE, int> _activeValueLogCache;

		public event ActiveValueModule.DelegateActiveValueGet OnActiveValueGet;

		public event ActiveValueModule.DelegateActiveValueLottery OnLottery;

		public event ActiveValueModule.DelegateActiveValueLottery OnLotteryFinish;

		protected virtual void OnOnActiveValueGet(MGROUP_CS_ACTION_TYPE actionType, int val)
		{
			if (this.OnActiveValueGet != null)
			{
				this.OnActiveValueGet(actionType, val);
			}
		}

		protected virtual void OnOnLottery(AwardProcessor.AwardData getted, List<AwardProcessor.AwardData> other)
		{
			if (this.OnLottery != null)
			{
				this.OnLottery(getted, other);
			}
		}

		public virtual void OnOnLotteryFinish(AwardProcessor.AwardData getted, List<AwardProcessor.AwardData> other)
		{
			if (this.OnLotteryFinish != null)
			{
				this.OnLotteryFinish(getted, other);
			}
		}

		public void Initialize()
		{
			this._network = new ActiveValueNetwork();
			this._network.Initialize(this);

			this._config = new ActiveValueConfig();
			this._config.Initialize();

			// Runs after every completed scenario load; SchedulerUpdate is scheduled, with a
			// timeout of 1, only when the AllowActiveValue common setting is true.
			HallGlobalData.Instance.OnScenarioLoadCompleted += delegate
			{
				if ((bool)MonoSingleton<SettingManager>.GetInstance().GetCommonSettingByIndex((int)CommonSetting.AllowActiveValue))
				{
					TimerManager.SetTimeOut(1, delegate
					{
						this.SchedulerUpdate();
					}, true);
				}
			};

			_activeValueLogCache = new Dictionary<MGROUP_CS_ACTION_TYPE, int>();
			// Uninitialize removes the handler with a new Action over the same method; delegates
			// compare equal by target and method, so the removal matches.
			Framework.Event.EventDispatcher.GetInstance().AddEvent(EventID.FRIEND_SHARE_FINISH, new Action<bool, bool>(this.HandleFriendShareFinish));
		}

		public void InitActivityDataBySvr(CSDT_NORMAL_RSP_INFO accountData)
		{
			this._activeValueNum = accountData.stActiveValue.wActiveValue;
			this._awardedNum = accountData.stActiveValue.bAwardedCnt;
		}

		private void HandleFriendShareFinish(bool isInviteFriend, bool isSuccess)
		{
			if (isInviteFriend)
			{
				// Reads rows 7 and 9 of GlobalInfos, so the global table needs at least 10 rows
				// for this handler to work.
				AddActiveValueLog(MGROUP_CS_ACTION_TYPE.CS_ACTION_INVITE_FRIEND, ActiveValueModule.Instance._config.GlobalInfos[7].wDailyLimit);
			}
			else
			{
				AddActiveValueLog(MGROUP_CS_ACTION_TYPE.CS_ACTION_SHARE, ActiveValueModule.Instance._config.GlobalInfos[9].wDailyLimit);
			}
		}

		private void SchedulerUpdate()
		{
		}

		public void Uninitialize()
		{
			if (this._network != null)
			{
				this._network.Uninitialize();
				this._network = null;
			}
			if (this._config != null)
			{
				this._config.Uninitialize();
				this._config = null;
			}

			Framework.Event.EventDispatcher.GetInstance().RemoveEvent(EventID.FRIEND_SHARE_FINISH, new Action<bool, bool>(this.HandleFriendShareFinish));
		}

		public void RefreshDataBySyncFromSvr(CSDT_ACTIVEVALUE_INFO stActiveValue)
		{
			this._activeValueNum = stActiveValue.wActiveValue;
		}

		public void RefreshDataBySyncFromSvr(SCPKG_ACTIVEVALUE_RESET_NTF stResetInfo)
		{
			// Only the awarded count is zeroed; the active value waits for the next sync.
			this._awardedNum = 0;
		}

		public void ChangeAvtiveValue(byte actionType, int changeNum)
		{
			this._activeValueNum += changeNum;
			// Example: 115 plus 10 gives 125, which is capped to 120; listeners still receive
			// changeNum 10, not the 5 actually added.
			if (this._activeValueNum > 120)
			{
				this._activeValueNum = 120;
			}
			this.OnOnActiveValueGet((MGROUP_CS_ACTION_TYPE)actionType, changeNum);
		}

		public void WantLottoryBox(int index)
		{
			// The index is cast to byte for the request.
			this._network.RequestActiveValueAward((byte)index);
		}

		/// <summary>
		/// Every item except the last is turned into award data and collected in the list. The last
		/// item is wrapped in CSPackageUIData, and its first present goes to OnLottery as the won
		/// item. The list is then recorded as a successful package and shown, and OnLotteryFinish
		/// fires from the show controller's callback.
		/// </summary>
		public void OnLottoryResult(CSDT_AWARD_INFO award)
		{
			GlobalDelegate.AwardItemIdentifier identifier = new GlobalDelegate.AwardItemIdentifier();
			AwardProcessor.AwardData value = default(AwardProcessor.AwardData);
			ParamPair<AwardProcessor.AwardData, GlobalDelegate.AwardItemIdentifier> paramPair = default(ParamPair<AwardProcessor.AwardData, GlobalDelegate.AwardItemIdentifier>);
			List<AwardProcessor.AwardData> list = new List<AwardProcessor.AwardData>();

			CSDT_AWARD_INFO[] items = { award };
			for (int i = 0; i < items.Length - 1; i++)
			{
				paramPair.First.Name = ((MGROUP_CS_AWARD_TYPE)items[i].bType).ToString();
				paramPair.First.Num = AwardProcessor.GetAwardNum(items[i]);
				paramPair.First.IsSendByMail = AwardProcessor.GetAwardNum(items[i]) == 0;
				identifier.ItemId = AwardProcessor.GetAwardItemID(items[i]);
				KillMonsterQuest.ChangeItemID(ref identifier);
				paramPair.First.Icon = GlobalDelegate.MakeAwardItemIconPath(identifier.Type, identifier.SubType, identifier.ItemId);
				paramPair.First.AwardType = (MGROUP_CS_AWARD_TYPE)items[i].bType;
				paramPair.Second = identifier;
				value = GlobalDelegate.HandleAward(paramPair);
				list.Add(value);
			}
			this.OnOnLottery(new CSPackageUIData(items[items.Length - 1]).NewPresentList[0], list);
			CSPackageUIData packageData = new CSPackageUIData();
			packageData.ResultType = MGROUP_CS_GET_RESULT.CS_GET_RESULT_SUCESS;
			packageData.NewPresentList = new List<AwardProcessor.AwardData>(list);
			GlobalDelegate.HandleGetPresent(packageData);


			// The callback captures value, which holds the last award the loop assigned, or the
			// default if the loop did not run.
			GlobalDelegate.ShowGetController(list, delegate
			{
				this.OnOnLotteryFinish(value, list);
			});
		}

		/// <summary>
		/// Example for one action type: the first call stores 1 and sends; a call at count 9 raises
		/// it to 10 and sends; later calls send nothing, so at most 10 requests go out per type.
		/// </summary>
		private void AddActiveValueLog(MGROUP_CS_ACTION_TYPE actionType, int val)
		{
			if (this._activeValueLogCache.ContainsKey(actionType))
			{
				if (this._activeValueLogCache[actionType] < 10)
				{
					this._activeValueLogCache[actionType] = this._activeValueLogCache[actionType] + 1;
					this._network.AddActiveValue(actionType);
				}
			}
			else
			{
				this._activeValueLogCache.Add(actionType, 1);
				this._network.AddActiveValue(actionType);
			}
		}
	}
}
