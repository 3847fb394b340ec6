/*
 * Holds the player's activities by ID and rebuilds them wholesale on each server sync. Initialize
 * must run first, because it loads the condition-activity table and creates the dictionary that
 * the sync and GetActivity use. Each sync uninitializes the old activities, then builds one
 * activity per listed entry, with CreateActivity choosing the subclass from the entry's type.
 */
using System.Collections.Generic;
using Protocol;

namespace Assets.Scripts.Logical.Activity
{
	public partial class ActivityModule
	{
		public ActivityConfiger Configer
		{
			get
			{
				return this._activityConfiger;
			}
		}

		public void Initialize()
		{
			this._activityConfiger = new ActivityConfiger();
			this._activityConfiger.LoadConfig();
			this._activitys = new Dictionary<int, ActivityBase>();
		}

		/// <summary>
		/// The server's activity list replaces the activities held so far.
		/// </summary>
		public void RefreshDataBySyncFromSvr(CSDT_ACTIVITY_LIST activityList)
		{
			foreach (ActivityBase activity in this._activitys.Values)
			{
				// Uninitialize runs on each old activity before the dictionary drops it.
				activity.Uninitialize();
			}
			this._activitys.Clear();
			this._toNextHolidayDays = activityList.nDaysBeforeHoliday;
			this._isHaveNewActivity = false;
			// Only the first bNum entries of astActivity are read, whatever the array's length.
			for (int i = 0; i < activityList.bNum; i++)
			{
				CSDT_ACTIVITY activityInfo = activityList.astActivity[i];
				ActivityBase activity = CreateActivity((MGROUP_CS_ACTIVITY_TYPE)activityInfo.bType);
				activity.Initialize(activityInfo);
				// Activities are keyed by the ID that Initialize set, so if two entries share an
				// ID, the later one replaces the earlier.
				this._activitys[activity.ID] = activity;
				// The flag turns true once any activity reports IsNew. For example, three
				// activities where only the second is new still give true.
				this._isHaveNewActivity |= activity.IsNew;
			}
		}

		/// <summary>
		/// The activity with this ID, or null when the server sent none.
		/// </summary>
		public ActivityBase GetActivity(int id)
		{
			ActivityBase activity;
			this._activitys.TryGetValue(id, out activity);
			return activity;
		}

		private static ActivityBase CreateActivity(MGROUP_CS_ACTIVITY_TYPE type)
		{
			switch (type)
			{
				case MGROUP_CS_ACTIVITY_TYPE.CS_LOGIN_ACTIVITY:
					return new LoginActivity();
				case MGROUP_CS_ACTIVITY_TYPE.CS_COLLECT_ACTIVITY:
					return new CollectActivity();
				case MGROUP_CS_ACTIVITY_TYPE.CS_QUEST_ACTIVITY:
					return new QuestActivity();
				case MGROUP_CS_ACTIVITY_TYPE.CS_COND_MATCH_ACTIVITY:
					return new ConditionActivity();
				case MGROUP_CS_ACTIVITY_TYPE.CS_FIRST_RECHARGE_ACTIVITY:
					return new FirstRechargeActivity();
				case MGROUP_CS_ACTIVITY_TYPE.CS_RECHARGE_ACTIVITY:
					return new GiveForRechargeActivity();
				case MGROUP_CS_ACTIVITY_TYPE.CS_WEB_ACTIVITY:
					return new WebActivity();
				// An unknown type still gets a plain ActivityBase, so every listed entry yields
				// one activity.
				default:
					return new ActivityBase();
			}
		}
	}
}
