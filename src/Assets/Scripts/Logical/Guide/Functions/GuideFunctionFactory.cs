using Assets.Scripts.Logical.ControlFlow;
using Assets.Scripts.Logical.ControlFlow.CFFunction;
using System;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Guide.Functions
{
	/// <summary>
	/// Guide step functions are resolved from this class by guide function type.
	/// </summary>
	public class GuideFunctionFactory
	{
		/// <summary>
		/// Maps each guide function type to a creator that builds a fresh CFFunction per step; the
		/// table is empty, so no type resolves here.
		/// </summary>
		private static readonly Dictionary<RESINFO.GuideFunctionType, Func<CFFunction>> MapFunctionCreators = new Dictionary<RESINFO.GuideFunctionType, Func<CFFunction>>
		{

		};
	}
}
