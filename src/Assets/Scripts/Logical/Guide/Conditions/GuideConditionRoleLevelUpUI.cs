/*
 * Finishes a guide step once the role level-up UI visibility event reports the configured open or
 * closed state for the configured role. Initialize subscribes HandleEvent to GuideModule's
 * dispatcher, and each event is tested against the values SetData read. The first match
 * unsubscribes and calls Finish.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using RESINFO;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionRoleLevelUpUI : CFCondition
	{
		private bool _isOpen;

		private byte _roleID;

		public GuideConditionRoleLevelUpUI()
		{
		}

		public override void Initialize()
		{
			GuideModule.Instance.EventDispatcher.OnRoleLevelUpUIVisibleChange += HandleEvent;
		}

		private void HandleEvent(bool isvisible, byte roleid)
		{
			// A mismatch, such as the right role closing while _isOpen is true, passes false and
			// leaves the condition subscribed for later events.
			SetFinish(isvisible == _isOpen && roleid == _roleID);
		}

		public override void Uninitialize()
		{
			GuideModule.Instance.EventDispatcher.OnRoleLevelUpUIVisibleChange -= HandleEvent;
		}

		private void SetFinish(bool isFinish)
		{
			if (isFinish)
			{
				// Unsubscribing before Finish means later visibility changes no longer reach
				// HandleEvent, so Finish runs once per Initialize.
				Uninitialize();
				Finish();
			}
		}

		/// <summary>
		/// Takes the row's condition data: param 1 is 1 for open and 0 for closed, param 2 the role.
		/// </summary>
		public override void SetData(object data)
		{
			// Null data ends in a NullReferenceException, and data of another type throws
			// InvalidCastException.
			ResControlFlowConditionData condition = (ResControlFlowConditionData)data;
			// Any nonzero value counts as open, so a param of 2 behaves like 1.
			_isOpen = condition.iParam1 != 0;
			// Under C#'s default unchecked context the cast keeps only the low eight bits, so a
			// param of 300 becomes 44 and would match role 44.
			_roleID = (byte)condition.iParam2;
		}
	}
}
