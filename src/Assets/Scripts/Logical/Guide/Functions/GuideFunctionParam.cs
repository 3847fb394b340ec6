/*
 * Function data carrying a GuideFunctionType and four int parameters for a guide control-flow
 * step.
 */
using Assets.Scripts.Logical.ControlFlow.CFFunction;
using RESINFO;

namespace Assets.Scripts.Logical.Guide.Functions
{
	public class GuideFunctionParam : CFFunctionData
	{
		public GuideFunctionType Type;

		public int Param1;

		public int Param2;

		public int Param3;

		public int Param4;
	}
}
