/*
 * Guide condition for GuideConditionType.RoleUnlock. It keeps a byte role id, a Role reference and
 * a Role.PresentType, and its handler receives the old and current present type.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionRoleUnlock : CFCondition
	{
		private byte _roleID;

		private Role _role;

		private Role.PresentType _presentType;

		public GuideConditionRoleUnlock()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void SetFinish(bool isFinish)
		{
		}

		public override void SetData(object data)
		{
		}

		private void HandleEvent(Role.PresentType oldtype, Role.PresentType curtype)
		{
		}
	}
}
