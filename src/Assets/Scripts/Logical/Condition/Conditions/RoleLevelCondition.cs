/*
 * A Condition subclass that keeps a Role reference, with Initialize and Uninitialize overrides and
 * an OnLevelChangeEvent that receives the old and current level.
 */
using Assets.Scripts.Logical.Player;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{

	public class RoleLevelCondition : Condition
	{
		private Role _role;

		public RoleLevelCondition()
		{
		}

		public override void Initialize(ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
		}

		public override void Uninitialize()
		{
		}

		private void OnLevelChangeEvent(int oldlevel, int curlevel)
		{
		}
	}
}
