/*
 * A Condition subclass with Initialize and Uninitialize overrides and a parameterless
 * OnLevelChangeEvent callback. It declares no fields.
 */
using Assets.Scripts.Logical.Player;
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class PlayerLevelCondition : Condition
	{
		public PlayerLevelCondition()
		{
		}

		public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
		}

		public override void Uninitialize()
		{
		}

		private void OnLevelChangeEvent()
		{
		}
	}
}
