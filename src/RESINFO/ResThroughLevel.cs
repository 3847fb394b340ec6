namespace RESINFO
{
	/// <summary>
	/// One challenge level record. Its text fields hold fixed-length bytes, and its arrays are
	/// sized by limits such as MAX_THROUGHLEVEL_GOAL_NUMBER.
	/// </summary>
	public class ResThroughLevel : tsf4g_csharp_interface
	{
		public uint dwSequence;
		public byte[] szLevelName;
		public uint dwLevelID;
		public byte bHeartCost;
		/// <summary>
		/// This count is a signed short, so a negative value can be stored in it.
		/// </summary>
		public short nCountLimit;
		public byte bIsSpecialLevel;
		public uint dwMinHPLimit;
		public byte[] szLevelDesc;
		public uint dwNeedKey;
		public byte bLevelType;
		public ResCond stUnlockCond;
		public ResFallObject[] astFallObject;
		public ResCond[] astTwoStarGoal;
		public ResCond[] astThreeStarGoal;
		public byte[] szRecommendConfig;
		public byte[] szThroughGoalDesc;
		public ResFallChip stOneStarPetChipFall;
		public ResFallChip stTwoStarPetChipFall;
		public ResFallChip stThreeStarPetChipFall;
		public byte[] szThroughTips;
		
		/// <summary>
		/// CURRVERSION has no initializer, so it reads 0, the same as BASEVERSION.
		/// </summary>
		public static readonly uint CURRVERSION;
		public ResThroughLevel()
		{
		}
		public static readonly uint BASEVERSION = 0u;
	}
}
