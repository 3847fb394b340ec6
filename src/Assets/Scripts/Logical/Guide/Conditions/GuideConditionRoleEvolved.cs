/*
 * Guide condition for GuideConditionType.RoleEvolved. It keeps a byte role id and a Role
 * reference, and its handler receives the old and current rarity as int and a flag for replaying
 * the model animation.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionRoleEvolved : CFCondition
	{
		private byte _roleID;

		private Role _role;

		public GuideConditionRoleEvolved()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void SetFinish()
		{
		}

		private void HandleEvent(int oldrarity, int currarity, bool replaymodelanim)
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
