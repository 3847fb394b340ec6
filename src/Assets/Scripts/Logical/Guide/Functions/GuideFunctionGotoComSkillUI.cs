/*
 * Guide step for GotoComSkillUI whose Do only calls the base CFFunction.Do; Initialize keeps none
 * of its data.
 */
using Assets.Scripts.Logical.ControlFlow.CFFunction;

namespace Assets.Scripts.Logical.Guide.Functions
{
	public class GuideFunctionGotoComSkillUI : CFFunction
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
