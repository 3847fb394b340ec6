/*
 * Defines the activity types and the state they share. ActivityBase holds the common server fields
 * and empty virtual hooks that subclasses override. Its Initialize copies the ID and the new and
 * hot flags, then calls CreatCondition, so an override of CreatCondition runs inside the base
 * Initialize. ActivityCondition tracks progress toward a total and reports changes by ID.
 * ConditionActivity reacts to those reports by sending a condition update and by setting its award
 * flag once its quests are complete. ActivityConfiger keeps the config tables and passes loaded
 * textures on to the background path helper.
 */
using Protocol;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Config;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Condition;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.UI;
using UnityEngine;
using Assets.UIRawResources.BGPathUtility;

namespace Assets.Scripts.Logical.Activity
{
	public class ActivityBase
	{
		public int ID;

		public bool IsNew;

		public bool IsHot;

		public bool CanGetAwardFlag;

		public CSDT_AWARD_LIST AwardData;

		public ActivityBase.OnNoticeFinish Callback;

		public ActivityBase.OnFinishNumUpdate FinishNumUpdateDelegate;

		public List<Assets.Scripts.Logical.Condition.Condition> Conditions;

		public bool UIOpen = false;

		public float GetSvrAwardTime = 0f;

		private AWARD_PET_INFO _stPetAward;

		public virtual void Initialize(CSDT_ACTIVITY activityInfo)
		{
			this.ID = (int)activityInfo.dwID;
			// Any nonzero byte counts as true.
			this.IsNew = activityInfo.bIsNew != 0;
			this.IsHot = activityInfo.bIsHot != 0;
			// Called last, after the ID and flags are set, so an override can read them.
			this.CreatCondition(activityInfo);
		}

		public virtual void UpdateInfo(CSDT_ACTIVITY activityInfo)
		{
		}

		public virtual void CreatCondition(CSDT_ACTIVITY activityInfo)
		{
		}

		public virtual void Uninitialize()
		{
		}

		public virtual void OnOpenActivity()
		{
		}

		public virtual void OnActivityPicLoadFinish(string picName)
		{
		}

		public virtual void OnCloseActivity()
		{
		}

		public virtual void OnSvrSendAward(CSDT_AWARD_LIST stAward)
		{
		}

		public virtual void OnCommonLevelStart()
		{
		}

		public virtual void OnCommonLevelEnd()
		{
		}

		public virtual void OnLevelScoreFinish()
		{
		}

		public virtual void ProcessCurActivityAwardRsp(SCPKG_GET_QUEST_ACTIVITY_AWARD_RSP rspData, CSCltPkg sendMsg)
		{
		}

		public delegate void OnNoticeFinish();

		public delegate void OnFinishNumUpdate(uint newNum);
	}

	public partial class ActivityCondition
	{
		public ActivityCondition.OnActivityConditionUpdate ConditionUpdateDelg;

		public bool HasGotFlag = false;

		public Protocol.MGROUP_CS_CONDITION_TYPE ConditionType;

		private Assets.Scripts.Logical.Condition.Condition _condition;

		private int _limitRoleID = 0;

		private int _limitPetID = 0;

		private uint _totalProgress = 0u;

		private uint _currentProgress = 0u;

		public int ID { private set; get; }

		public string Desc { private set; get; }

		public string AwardIcon { private set; get; }

		public int AwardNum { private set; get; }

		/// <summary>
		/// The setter clamps to the total: with a total of 5, setting 7 stores 5. On reaching the
		/// total it stops listening to the condition's finish callback, so _condition must be set
		/// by then. It notifies with the ID on every set, even when the value is unchanged.
		/// </summary>
		public virtual uint CurrentProgress
		{
			get
			{
				return this._currentProgress;
			}
			set
			{
				this._currentProgress = value;
				if (this._currentProgress >= this._totalProgress)
				{
					this._currentProgress = this._totalProgress;
					this._condition.ConditionFinishDelg -= this.OnConditionFinish;
				}
				if (this.ConditionUpdateDelg != null)
				{
					this.ConditionUpdateDelg(this.ID);
				}
			}
		}

		public delegate void OnActivityConditionUpdate(int id);
	}

	public partial class ActivityConfiger
	{
		private readonly System.Collections.Generic.Dictionary<int, RESINFO.ResActivityInfo> _activityInfos;

		private readonly System.Collections.Generic.Dictionary<int, RESINFO.ResActivityAwardInfo> _activityAwardInfos;

		private readonly System.Collections.Generic.List<RESINFO.ResActivityEntityInfo> _activityEntitys;

		private readonly System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<RESINFO.ResQuestInfo>> _questActivityInfos;

		private readonly System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<RESINFO.ResCondActivityInfo>> _conditionActivityInfos;

		private RESINFO.ResRechargeActivityInfo[] _rechargeActivityDatas;

		private RESINFO.ResActivityUIConfiger[] _activityUIConfiger;

		protected void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
		{
			// Only textures are passed on; any other loaded object is ignored.
			if (o is UnityEngine.Texture)
			{
				BackGroundPathUtility.LoadResourceByLocalPath(resourceName, (UnityEngine.Texture)o, false);
			}
		}
	}

	public partial class ActivityModule : Singleton<ActivityModule>
	{
		private ActivityConfiger _activityConfiger;

		private System.Collections.Generic.Dictionary<int, ActivityBase> _activitys;

		private int _toNextHolidayDays;

		private bool _isHaveNewActivity = false;
	}

	public class CollectActivity : ActivityBase
	{
		private const int CollectAwardNum = 5;

		private uint _curLevelGetNum;

		private uint _lastProgressNum;

		public int CurValidEntityConfigerIndex;

		private uint _curLevelGenerateNum;
	}

	public partial class ConditionActivity : ActivityBase
	{
		private List<ActivityCondition> _quests;

		/// <summary>
		/// Does nothing while the activity UI is closed. Quest IDs in the request start at 1, so
		/// bQuestID 1 maps to index 0.
		/// </summary>
		public override void ProcessCurActivityAwardRsp(SCPKG_GET_QUEST_ACTIVITY_AWARD_RSP rspData, CSCltPkg sendMsg)
		{
			if (!this.UIOpen)
			{
				return;
			}
			int questIndex = sendMsg.stPkgData.stGetQuestActivityAwardReq.bQuestID - 1;
			GlobalUI.QuestAwardItem questAwardItem = (GlobalUI.QuestAwardItem)Singleton<CSPackageUIDataContainer2<MGROUP_CS_QUEST_TYPE>>.Instance.GetDynData(MGROUP_CS_QUEST_TYPE.MGROUP_QUEST_DANDAN);
			// When PresentItemIndex is set, a known quest gets its statistics applied and the list
			// refreshed. Otherwise the award is stored as dynamic data, but only when the capacity
			// check returns a false flag with a value equal to RoleServerPackageCapacity.
			if (questAwardItem.PresentItemIndex != byte.MaxValue)
			{
				UIManager.HidePreMsgBox();
				UIManager.HidePreMsgBox();
				// The Count check keeps the lookup within the quest list.
				if (this._quests != null && this._quests.Count > questIndex)
				{
					this._quests[questIndex].ApplyStatisticsData();
					this.UpdataQuestListData();
				}
				else
				{
					PreDefineManager.ReturnValue returnValue = PreDefineManager.Instance.CheckRoleServerPackageCapacityOverLimit(1u);
					if (!returnValue.flag && returnValue.value == PreDefineManager.RoleServerPackageCapacity)
					{
						CSPackageUIData packageData = new CSPackageUIData(rspData.stAward);
						Singleton<CSPackageUIDataContainer2<MGROUP_CS_QUEST_TYPE>>.Instance.SetDynData(MGROUP_CS_QUEST_TYPE.MGROUP_QUEST_DANDAN, packageData);
						Singleton<GlobalUI.QuestAwardItem>.Instance.SetDynData(MGROUP_CS_QUEST_TYPE.MGROUP_QUEST_DANDAN, questAwardItem);
					}
				}
			}
			else if (questAwardItem.PresentItem.Length > 0)
			{
				CSPackageUIData packageData = new CSPackageUIData(rspData.stAward);
				UIManager.HidePreMsgBox();
				UIManager.HidePreMsgBox();
				if (this._quests != null && this._quests.Count > questIndex)
				{
					this._quests[questIndex].ApplyStatisticsData();
					GlobalDelegate.HandleGetPresent(packageData);
					this.UpdataQuestListData();
				}
				else
				{
					Singleton<CSPackageUIDataContainer2<MGROUP_CS_QUEST_TYPE>>.Instance.SetDynData(MGROUP_CS_QUEST_TYPE.MGROUP_QUEST_DANDAN, packageData);
					Singleton<GlobalUI.QuestAwardItem>.Instance.SetDynData(MGROUP_CS_QUEST_TYPE.MGROUP_QUEST_DANDAN, questAwardItem);
				}
			}
		}

		private void InitQuests(CSDT_COND_MATCH_ACTIVITY_SPECIAL_INFO activityInfo)
		{
			// The list starts empty, so both loops in OnActivityConditionUpdate do nothing until
			// quests are added.
			this._quests = new List<ActivityCondition>{};
		}

		public void OnActivityConditionUpdate(int id)
		{
			// Only the first quest with a matching ID triggers an update request.
			for (int i = 0; i < this._quests.Count; i++)
			{
				if (this._quests[i].ID == id)
				{
					this._network.ReqUpdateCondition(this._quests[i].ConditionType, this.ID);
					break;
				}
			}
			// The award flag is set only if quests 0 to 3 have all reached their totals and quest
			// 4 has too, because j reaches 4 only when no earlier quest breaks the loop. With
			// fewer than five quests the flag is never set.
			for (int j = 0; j < this._quests.Count; j++)
			{
				if (this._quests[j].CurrentProgress < this._quests[j].TotalProgress)
				{
					break;
				}
				if (j == 4)
				{
					this.CanGetAwardFlag = true;
					this.IsNew = true;
				}
			}
			if (this.FinishNumUpdateDelegate != null)
			{
				// The delegate receives the activity's own ID, cast to uint.
				this.FinishNumUpdateDelegate((uint)this.ID);
			}
		}
	}

	public class FirstRechargeActivity : ActivityBase
	{
	}

	public class GiveForRechargeActivity : ActivityBase
	{
		private Dictionary<int, bool> _getAwardFlagList;
	}

	public class LoginActivity : ActivityBase
	{
	}

	public class QuestActivity : ActivityBase
	{
		private Assets.Scripts.Logical.Quest.Quest _curQuest;
	}

	public class WebActivity : ActivityBase
	{
	}
}
