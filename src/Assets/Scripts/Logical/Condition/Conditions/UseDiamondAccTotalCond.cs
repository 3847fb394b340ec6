/*
 * A Condition subclass that copies the saved diamond-cost total into CurrentProgress. It has a
 * handler receiving an int diamond change.
 */
using Assets.Scripts.Logical.Player;
using RESINFO;
namespace Assets.Scripts.Logical.Condition.Conditions
{

	public class UseDiamondAccTotalCond : Condition
	{
		public UseDiamondAccTotalCond()
		{
		}

		public override void Initialize(ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
			// A null arg leaves progress unchanged.
			if (arg != null)
			{
				CurrentProgress = arg.stCond.stSumCostDiamond.dwSumCostDiamond;
			}
		}

		public override void Uninitialize()
		{
		}

		private void OnPlayerDiamondChanged(int change)
		{
		}
	}
}
