namespace Assets.Scripts.Logical.Guide.Functions
{
	/// <summary>
	/// Events that guide steps send through EventDispatcher.
	/// </summary>
	public enum EventTopicID
	{
		/// <summary>
		/// Carries the role ID.
		/// </summary>
		SelectRole,
		/// <summary>
		/// Carries the role ID.
		/// </summary>
		ShowModelHeadStatus,
		/// <summary>
		/// Carries the role culture form's transform and the role ID.
		/// </summary>
		RequestTakeRoleAward_Info
	}
}
