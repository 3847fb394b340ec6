/*
 * Guide step built for IgnoreControl; its Initialize, Uninitialize and Do bodies are empty, so it
 * changes no state.
 */
using Assets.Scripts.Logical.ControlFlow.CFFunction;

namespace Assets.Scripts.Logical.Guide.Functions
{
	public class GuideFunctionIgnoreControl : CFFunction
	{
		private const string LockKey = "GuideLock";

		private IgnoreType _ignoreType;

		public override void Initialize(CFFunctionData data)
		{
		}

		public override void Uninitialize()
		{
		}

		public override void Do()
		{
		}

		/// <summary>
		/// Values count up from CancelIgnore = 0 to OnlyIgnoreRightScroll = 3.
		/// </summary>
		public enum IgnoreType
		{
			CancelIgnore,
			IgnoreAll,
			OnlyIgnoreLeftScroll,
			OnlyIgnoreRightScroll
		}
	}
}
