/*
 * Guide condition for GuideConditionType.GameLevelPhaseChange. It tracks the last level section
 * index and _calcDispSpan, both int, alongside a CheckLevelSectionUpdate step and a SetFinish that
 * takes a flag.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionGameLevelPhaseChange : CFCondition
	{
		private int _lastLevelSectionIndex;

		private int _calcDispSpan;

		public GuideConditionGameLevelPhaseChange()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void CheckLevelSectionUpdate()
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
