using Protocol;

namespace Assets.Scripts.Logical.Activity
{
	public class ActivityNetwork
	{
		/// <summary>
		/// A quest of a condition activity changed. The protocol has no message for it: the server
		/// counts the activity's conditions itself and sends them with the activity list.
		/// </summary>
		public void ReqUpdateCondition(MGROUP_CS_CONDITION_TYPE conditionType, int activityID)
		{
		}
	}
}
