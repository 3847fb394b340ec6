/*
 * Guide condition for GuideConditionType.GameCollectEntity. It stores an entity resource id as
 * uint, the same type its collect handler receives, and has a SetFinish that takes a flag.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionGameCollectEntity : CFCondition
	{
		private uint _entityResID;

		public GuideConditionGameCollectEntity()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleOnCollectEntity(uint resid)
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
