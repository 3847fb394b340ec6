namespace Assets.Scripts.Logical.Condition.Conditions
{
	/// <summary>
	/// How a score or money condition restricts the use of its prop.
	/// </summary>
	public enum PropRestrictionType
	{
	}
}
