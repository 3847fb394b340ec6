/*
 * Guide step built for EffectNotice; Initialize, Uninitialize and Do have empty bodies, so running
 * it changes no state.
 */
using Assets.Scripts.Logical.ControlFlow.CFFunction;

namespace Assets.Scripts.Logical.Guide.Functions
{
	public class GuideFunctionEffectNotice : CFFunction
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
		}
	}
}
