namespace Assets.Scripts.Logical.Guide
{
	/// <summary>
	/// Reports, with the guide ID, when a guide's start condition holds.
	/// </summary>
	public class StartCondition
	{
		public delegate void DelegateConditionFinishCheck(int guideID, bool canStart);

		private GuideFunctionCondition _condition;

		public void Initialize(GuideFunctionCondition condition)
		{
			_condition = condition;
		}

		public void SignUpConditionFinishCheck(DelegateConditionFinishCheck callback)
		{
			_condition.StartListen(() => callback(_condition.ID, _condition.IsFinished()));
		}
	}
}
