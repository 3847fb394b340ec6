/*
 * Guide condition for GuideConditionType.ComposeSuccess. Its handler receives a source material id
 * and count and a destination material id and count, and it keeps _materialID as a byte.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionComposeSuccess : CFCondition
	{
		private byte _materialID;

		public GuideConditionComposeSuccess()
		{
		}

		public override void Initialize()
		{
		}

		private void HandleEvent(byte srcmatid, int srcnum, byte dstmatid, int dstnum)
		{
		}

		public override void Uninitialize()
		{
		}

		public override void SetData(object data)
		{
		}
	}
}
