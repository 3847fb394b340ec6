/*
 * Guide condition registered under GuideConditionType.CDTime. The factory calls its SetData once,
 * before the caller initializes it, and it keeps a float _cdTime.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionCDTime : CFCondition
	{
		private float _cdTime;

		public GuideConditionCDTime()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		public override void SetData(object data)
		{
		}

		private void OnTimer()
		{
		}

		private void SetFinish()
		{
		}
	}
}
