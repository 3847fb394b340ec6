/*
 * Guide step for GotoThroughDetailUI whose Do only calls the base CFFunction.Do; Initialize keeps
 * none of the data passed in.
 */
using Assets.Scripts.Logical.ControlFlow.CFFunction;
using Assets.Scripts.Logical.Through;

namespace Assets.Scripts.Logical.Guide.Functions
{
	public class GuideFunctionGotoThroughDetailUI : CFFunction
	{
		private GuideFunctionParam _data;

		public override void Initialize(CFFunctionData data)
		{
		}

		public override void Uninitialize()
		{
		}

		public override void Do()
		{
			base.Do();
		}
	}
}
