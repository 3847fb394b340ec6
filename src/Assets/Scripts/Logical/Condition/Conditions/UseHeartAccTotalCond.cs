/*
 * A Condition subclass that copies the saved heart-cost total into CurrentProgress. Its handler
 * receives a coin type, the change and the current value.
 */
using Assets.Scripts.Logical.Player;
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class UseHeartAccTotalCond : Condition
	{
		public UseHeartAccTotalCond()
		{
		}

		public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
			// A null arg leaves the progress as it was.
			if (arg != null)
			{
				CurrentProgress = arg.stCond.stSumCostHeart.dwSumCostHeart;
			}
		}

		public override void Uninitialize()
		{
		}

		private void OnPlayerHeartChanged(MGROUP_CS_COINTYPE coinType, int change, int curVal)
		{
		}
	}
}
