/*
 * Holds a GuideEventDispatcher visibility delegate and a visibility flag; its OnOnVisibleChange
 * body is empty.
 */
using Common;

namespace Assets.Scripts.Logical.Guide
{
	public class GuideEventVisibleChange
	{
		public GuideEventDispatcher.DelegateUIVisibleChange OnVisibleChangeEvent;

		private bool _isVisible;

		public void OnOnVisibleChange(bool isVisible)
		{
		}
	}
}
