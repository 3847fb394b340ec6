/*
 * Guide condition registered under GuideConditionType.ComSkill, an enum member not named after the
 * class. It holds a ComSkillType, a NumCompareType and a target level, and its handler receives
 * the old and new levels as int.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ComSkill;
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionComSkillLevel : CFCondition
	{
		private ComSkillType _comSkillType;

		private NumCompareType _compareType;

		/// <summary>
		/// Stored as a byte, so the target level is limited to 0 through 255, while the levels the
		/// handler receives are int.
		/// </summary>
		private byte _comSkillLevel;

		public GuideConditionComSkillLevel()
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

		private void HandledEvent(ComSkillType type, int oldlevel, int newlevel)
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
