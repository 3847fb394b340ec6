using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.Guide
{
	/// <summary>
	/// Holds a fight guide view in a status; it blocks, finishing on nothing of its own.
	/// </summary>
	public class BlockPanelCondition : CFCondition
	{
		public enum Status
		{
			Done
		}

		private FightGuideView _view;

		private Status _status;

		public BlockPanelCondition SetView(FightGuideView view)
		{
			_view = view;
			return this;
		}

		public BlockPanelCondition SetStatus(Status status)
		{
			_status = status;
			return this;
		}
	}
}
