using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	/// <summary>
	/// Matches on both the level-up window's visibility and role _roleID.
	/// </summary>
	public class GuideConditionRoleLevelUpUI : CFCondition
	{
		private bool _isOpen;

		private byte _roleID;

		public GuideConditionRoleLevelUpUI()
		{
		}

		public override void Initialize()
		{
		}

		private void HandleEvent(bool isvisible, byte roleid)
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
	}
}
