/*
 * Initialize casts its data to GuideFunctionParam, so any other data type throws; Do then turns on
 * the GuideModule NPC notice whose ID is Param1.
 */
using Assets.Scripts.Logical.ControlFlow.CFFunction;

namespace Assets.Scripts.Logical.Guide.Functions
{
	public class GuideFunctionNPCNotice : CFFunction
	{
		private GuideFunctionParam _data;

		public override void Initialize(CFFunctionData data)
		{
			_data = (GuideFunctionParam)data;
		}

		public override void Uninitialize()
		{
		}

		public override void Do()
		{
			GuideModule.Instance.NPC.SetNPCNotice((uint)_data.Param1, true);
		}
	}
}
