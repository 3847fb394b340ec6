/*
 * Guide condition for GuideConditionType.GameRoleHP. It holds a NumCompareType and an int _num,
 * while its HP handler receives a float delta, a Role.HpChangeType and the remaining HP as a
 * float.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionGameRoleHP : CFCondition
	{
		private NumCompareType _numCompareType;

		private int _num;

		public GuideConditionGameRoleHP()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleHPChangeEvent(float deltavalue, Role.HpChangeType type, float lefthp)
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
