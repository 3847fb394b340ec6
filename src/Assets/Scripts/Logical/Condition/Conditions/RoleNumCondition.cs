/*
 * A Condition subclass with Initialize and Uninitialize overrides and a parameterless OnAddRole
 * callback. It declares no fields.
 */
using Assets.Scripts.Logical.Player;
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class RoleNumCondition : Condition
	{
		public RoleNumCondition()
		{
		}

		public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
		}

		public override void Uninitialize()
		{
		}
		private void OnAddRole()
		{
		}

	}
}
