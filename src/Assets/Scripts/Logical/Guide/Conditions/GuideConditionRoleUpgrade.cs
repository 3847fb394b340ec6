/*
 * Guide condition for GuideConditionType.RoleUpgrade. It keeps the role id and level as int with a
 * NumCompareType, while its level handler receives a uint id and SetFinish takes the level as a
 * byte alongside the flag.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionRoleUpgrade : CFCondition
	{
		private int _roleID;

		private int _roleLevel;

		private NumCompareType _compareType;

		public GuideConditionRoleUpgrade()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleRoleLevelChange(uint id)
		{
		}

		private void SetFinish(bool isFinish, byte roleLevel)
		{
		}

		private void CheckState()
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
