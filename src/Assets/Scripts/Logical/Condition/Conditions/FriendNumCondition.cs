/*
 * A Condition subclass with Initialize and Uninitialize overrides and a parameterless
 * OnFriendCountChange callback.
 */
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class FriendNumCondition : Condition
	{
		public FriendNumCondition()
		{
		}

		public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
		}

		public override void Uninitialize()
		{
		}

		private void OnFriendCountChange()
		{
		}
	}
}
