/*
 * A Condition subclass that copies the saved given-heart count into CurrentProgress, with a
 * parameterless OnSendHeart callback.
 */
namespace Assets.Scripts.Logical.Condition.Conditions
{

	public class SendHeartCondition : Condition
	{
		public SendHeartCondition()
		{
		}

		public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
			// A null arg leaves progress unchanged.
			if (arg != null)
			{
				CurrentProgress = arg.stCond.stSumGiveHeart.dwCount;
			}
		}

		public override void Uninitialize()
		{
		}

		private void OnSendHeart()
		{
		}
	}
}
