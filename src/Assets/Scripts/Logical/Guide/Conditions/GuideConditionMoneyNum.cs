/*
 * Guide condition registered under GuideConditionType.CoinNum, not under a name matching the
 * class. It keeps a NumCompareType, an MGROUP_CS_COINTYPE and an int target, and its handler gets
 * the coin type, the change and the current value as int.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Protocol;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionMoneyNum : CFCondition
	{
		private NumCompareType _compareType;

		private MGROUP_CS_COINTYPE _moneyType;

		private int _num;

		public GuideConditionMoneyNum()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleCoinChangeEvent(MGROUP_CS_COINTYPE cointype, int change, int curval)
		{
		}

		private void SetFinish(bool isFinish)
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
