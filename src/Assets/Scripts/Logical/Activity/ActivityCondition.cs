using Assets.Scripts.Logical.Condition;
using Protocol;

namespace Assets.Scripts.Logical.Activity
{
	public partial class ActivityCondition
	{
		/// <summary>
		/// One quest of a condition activity: the server's condition item and its table row.
		/// </summary>
		public ActivityCondition(int id, CSDT_CONDITION_ITEM condData, RESINFO.ResCondActivityInfo info)
		{
			this.ID = id;
			this.ConditionType = (MGROUP_CS_CONDITION_TYPE)condData.bCondType;
			this.Desc = Util.GetStringByBytes(info.szQuestDesc);
			this.AwardNum = (int)info.stAward.dwAwardParam2;
			this._limitRoleID = info.iRoleID;
			this._limitPetID = info.iPetID;
			this._totalProgress = (uint)info.stFinishCond.iParam[0];
			this._condition = ConditionBuilder.BuildConditionFromServer(condData);
			this._condition.Activate(null, this.OnConditionFinish);
		}

		public uint TotalProgress
		{
			get
			{
				return this._totalProgress;
			}
		}

		/// <summary>
		/// Takes the progress that the condition has counted.
		/// </summary>
		public void ApplyStatisticsData()
		{
			this.CurrentProgress = this._condition.CurrentProgress;
		}

		private void OnConditionFinish()
		{
			this.ApplyStatisticsData();
		}
	}
}
