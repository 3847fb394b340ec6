/*
 * Guide step built for AvatarDialog; the constructor, Initialize, Uninitialize and Do all have
 * empty bodies, so it changes no state.
 */
using Assets.Scripts.Logical.ControlFlow.CFFunction;

namespace Assets.Scripts.Logical.Guide.Functions
{
	public class GuideFunctionAvatarDialog : CFFunction
	{
		private GuideFunctionParam _data;

		public GuideFunctionAvatarDialog()
		{
		}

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
