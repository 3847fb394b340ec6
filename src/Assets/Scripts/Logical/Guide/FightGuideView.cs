namespace Assets.Scripts.Logical.Guide
{
	/// <summary>
	/// The view of a fight guide in one phase.
	/// </summary>
	public class FightGuideView
	{
		public GuidePhase Phase { get; private set; }

		public static FightGuideView GetView(GuidePhase phase)
		{
			FightGuideView view = new FightGuideView();
			view.Phase = phase;
			return view;
		}
	}
}
