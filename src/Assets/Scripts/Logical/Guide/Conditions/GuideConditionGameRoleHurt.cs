/*
 * Guide condition for GuideConditionType.GameRoleHurt. Its handler has the same signature as
 * GuideConditionGameRoleHP's (float delta, Role.HpChangeType, remaining HP), but it keeps no
 * compare type or threshold fields.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionGameRoleHurt : CFCondition
	{
		public GuideConditionGameRoleHurt()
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
