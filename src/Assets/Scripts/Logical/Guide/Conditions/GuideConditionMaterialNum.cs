/*
 * Guide condition for GuideConditionType.MaterialNum. It holds a NumCompareType, a byte material
 * id and an int target count, while its handler receives a byte material id with old and new
 * counts as uint.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Protocol;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionMaterialNum : CFCondition
	{
		private NumCompareType _compareType;

		private byte _materialID;

		private int _materialNum;

		public GuideConditionMaterialNum()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandleEvent(byte matid, uint srcnum, uint dstnum)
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
