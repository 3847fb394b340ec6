namespace Assets.Scripts.Logical.Guide
{
	/// <summary>
	/// Phases of a fight guide.
	/// </summary>
	public enum GuidePhase
	{
		Done
	}
}
