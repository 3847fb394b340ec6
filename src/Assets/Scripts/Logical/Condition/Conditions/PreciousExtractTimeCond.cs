/*
 * A Condition subclass that copies the saved precious lottery count into CurrentProgress.
 * OnPreciousChest receives the coin info spent and the award info.
 */
using Assets.Scripts.Logical.Award;
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class PreciousExtractTimeCond : Condition
	{
		public PreciousExtractTimeCond()
		{
		}

		public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
			// With a null arg, progress stays as it is.
			if (arg != null)
			{
				CurrentProgress = arg.stCond.stSumLotteryPreciousTimes.dwSumLotteryPreciousTimes;
			}
		}

		public override void Uninitialize()
		{
		}

		private void OnPreciousChest(CSDT_COIN_INFO costinfo, CSDT_AWARD_INFO awarddata)
		{
		}
	}
}
