/*
 * Guide step that closes the current panel when its key is PayCtrlTopic.TopicID or
 * ControllerConstant.TaEshopMainID, then runs the base CFFunction.Do.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow.CFFunction;

namespace Assets.Scripts.Logical.Guide.Functions
{
	public class GuideFunctionHeartShopUI : CFFunction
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
			if (UIManager.Instance.CurrentPanelKey == PayCtrlTopic.TopicID || UIManager.Instance.CurrentPanelKey == ControllerConstant.TaEshopMainID)
			{
				// Removes whichever of the two keys matched; any other panel is left open.
				UIManager.Instance.RemoveDialog(UIManager.Instance.CurrentPanelKey);
			}
			base.Do();
		}
	}
}
