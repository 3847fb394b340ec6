/*
 * A Condition subclass that keeps year, month and day integers, with only an Initialize override.
 */
namespace Assets.Scripts.Logical.Condition.Conditions
{
	public class LoginInSpecialDayCondition : Condition
	{
		private int _year;
		private int _month;
		private int _day;

		public LoginInSpecialDayCondition()
		{
		}

		public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
		}
	}
}
