namespace Assets.Scripts.Logical.Guide.Functions
{
	/// <summary>
	/// Panels that guide steps look for, as UIManager keys them.
	/// </summary>
	public static class ControllerConstant
	{
		/// <summary>
		/// The shop's main panel.
		/// </summary>
		public const string TaEshopMainID = "TaEshopMain";
	}
}
