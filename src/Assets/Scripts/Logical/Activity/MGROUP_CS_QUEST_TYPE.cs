namespace Assets.Scripts.Logical.Activity
{
	/// <summary>
	/// The kinds of quest whose award replies the hall keeps.
	/// </summary>
	public enum MGROUP_CS_QUEST_TYPE
	{
		MGROUP_QUEST_DANDAN
	}
}
