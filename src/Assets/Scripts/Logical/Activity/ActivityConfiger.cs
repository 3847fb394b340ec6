using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Activity
{
	public partial class ActivityConfiger
	{
		public ActivityConfiger()
		{
			this._conditionActivityInfos = new Dictionary<int, List<RESINFO.ResCondActivityInfo>>();
		}

		/// <summary>
		/// Reads the quests of the condition activities, kept per activity in table order.
		/// </summary>
		public void LoadConfig()
		{
			IEnumerator<RESINFO.ResCondActivityInfo> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResCondActivityInfo>();
			while (enumerator.MoveNext())
			{
				List<RESINFO.ResCondActivityInfo> infos;
				if (!this._conditionActivityInfos.TryGetValue(enumerator.Current.iActivityID, out infos))
				{
					infos = new List<RESINFO.ResCondActivityInfo>();
					this._conditionActivityInfos.Add(enumerator.Current.iActivityID, infos);
				}
				infos.Add(enumerator.Current);
			}
		}

		/// <summary>
		/// The quests of a condition activity; empty for an activity that the table does not have.
		/// </summary>
		public List<RESINFO.ResCondActivityInfo> GetConditionActivityInfos(int activityID)
		{
			List<RESINFO.ResCondActivityInfo> infos;
			return this._conditionActivityInfos.TryGetValue(activityID, out infos) ? infos : new List<RESINFO.ResCondActivityInfo>();
		}
	}
}
