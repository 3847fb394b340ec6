using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide
{
	/// <summary>
	/// A start condition of the guide ID: it finishes once its check functions all return true,
	/// checked when it starts and again whenever a system guide finishes.
	/// </summary>
	public class GuideFunctionCondition : CFCondition
	{
		public readonly int ID;

		public GuideFunctionCondition(int id)
		{
			ID = id;
		}

		public override void Initialize()
		{
			GuideModule.Instance.OnSystemGuideFinishEvent += HandleSystemGuideFinish;
			CheckFinish();
		}

		public override void Uninitialize()
		{
			GuideModule.Instance.OnSystemGuideFinishEvent -= HandleSystemGuideFinish;
		}

		private void HandleSystemGuideFinish(byte guideID)
		{
			CheckFinish();
		}
	}
}
