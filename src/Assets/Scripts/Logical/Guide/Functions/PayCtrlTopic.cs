namespace Assets.Scripts.Logical.Guide.Functions
{
	/// <summary>
	/// The pay panel, as UIManager keys it.
	/// </summary>
	public static class PayCtrlTopic
	{
		public const string TopicID = "PayCtrl";
	}
}
