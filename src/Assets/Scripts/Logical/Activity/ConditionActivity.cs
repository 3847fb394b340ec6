using System.Collections.Generic;
using Protocol;

namespace Assets.Scripts.Logical.Activity
{
	public partial class ConditionActivity
	{
		private ActivityNetwork _network = new ActivityNetwork();

		/// <summary>
		/// One quest per condition item of the activity, described by the activity's table rows in
		/// order; each takes its condition's progress once the activity listens.
		/// </summary>
		public override void CreatCondition(CSDT_ACTIVITY activityInfo)
		{
			this.InitQuests(activityInfo.stSpecialInfo.stCondMatchActivityInfo);
			List<RESINFO.ResCondActivityInfo> infos = ActivityModule.Instance.Configer.GetConditionActivityInfos(this.ID);
			for (int i = 0; i < activityInfo.bCondCount && i < infos.Count; i++)
			{
				ActivityCondition quest = new ActivityCondition(i + 1, activityInfo.astCondStatus[i], infos[i]);
				quest.ConditionUpdateDelg = this.OnActivityConditionUpdate;
				this._quests.Add(quest);
				quest.ApplyStatisticsData();
			}
		}

		/// <summary>
		/// Tells the activity's view that its quest list changed.
		/// </summary>
		private void UpdataQuestListData()
		{
			if (this.FinishNumUpdateDelegate != null)
			{
				this.FinishNumUpdateDelegate((uint)this.ID);
			}
		}
	}
}
