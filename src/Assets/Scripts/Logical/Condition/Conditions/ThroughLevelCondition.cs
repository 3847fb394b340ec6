/*
 * A Condition subclass that keeps a uint through seq and an _isNeedRePass flag, with a public
 * OnThroughedLevel taking a seq and Initialize and Uninitialize overrides.
 */
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class ThroughLevelCondition : Condition
	{
		private uint _throughSeq;
		private bool _isNeedRePass;

		public ThroughLevelCondition()
		{
		}

		public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
		}

		public void OnThroughedLevel(uint seq)
		{
		}

		public override void Uninitialize()
		{
		}
	}
}
