/*
 * Guide condition for GuideConditionType.SelectRole. It stores a byte role id and its handler
 * receives a byte role id, so both range from 0 to 255.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionSelectRole : CFCondition
	{
		private byte _roleID;

		public GuideConditionSelectRole()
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

		private void HandleEvent(byte roleid)
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
