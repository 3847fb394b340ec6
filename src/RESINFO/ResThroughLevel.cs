/*
 * Describes one through-level resource record and reads it from a TDR buffer. construct must run
 * before load: it allocates the byte buffers, the nested ResCond, ResFallObject and ResFallChip
 * objects, and the fixed-size arrays whose lengths load uses as read counts, so calling load first
 * would call load on a null stUnlockCond. load reads the fields in their declared order, skips all
 * later reads after the first result that is not TDR_NO_ERROR, and returns that result.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
	public class ResThroughLevel : tsf4g_csharp_interface
	{
		public uint dwSequence;
		public byte[] szLevelName;
		public uint dwLevelID;
		public byte bHeartCost;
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
		/// Has no initializer, so its value is 0, the same as BASEVERSION.
		/// </summary>
		public static readonly uint CURRVERSION;
		public ResThroughLevel()
		{
		}
		public static readonly uint BASEVERSION = 0u;

		/// <summary>
		/// Allocates new objects on every call, so calling it again discards previously loaded
		/// data; it always returns TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			this.szLevelName = new byte[RESINFOMacros.RES_MAX_NAME_LEN];
			this.szLevelDesc = new byte[RESINFOMacros.RES_MAX_DESC_LEN];
			this.stUnlockCond = new ResCond();
			this.astFallObject = new ResFallObject[RESINFOMacros.MAX_THROUGHLEVEL_FALLOBJECT_NUMBER];
			for (int i = 0; i < this.astFallObject.Length; i++)
			{
				this.astFallObject[i] = new ResFallObject();
			}
			this.astTwoStarGoal = new ResCond[RESINFOMacros.MAX_THROUGHLEVEL_GOAL_NUMBER];
			for (int i = 0; i < this.astTwoStarGoal.Length; i++)
			{
				this.astTwoStarGoal[i] = new ResCond();
			}
			this.astThreeStarGoal = new ResCond[RESINFOMacros.MAX_THROUGHLEVEL_GOAL_NUMBER];
			for (int i = 0; i < this.astThreeStarGoal.Length; i++)
			{
				this.astThreeStarGoal[i] = new ResCond();
			}
			this.szRecommendConfig = new byte[RESINFOMacros.RES_MAX_DESC_LEN];
			this.szThroughGoalDesc = new byte[RESINFOMacros.RES_MAX_DESC_LEN];
			this.stOneStarPetChipFall = new ResFallChip();
			this.stTwoStarPetChipFall = new ResFallChip();
			this.stThreeStarPetChipFall = new ResFallChip();
			this.szThroughTips = new byte[RESINFOMacros.RES_MAX_DESC_LEN];
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// cutVer is not examined here; it is only passed on to each nested load.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwSequence);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szLevelName);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwLevelID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bHeartCost);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt16(ref this.nCountLimit);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bIsSpecialLevel);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMinHPLimit);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szLevelDesc);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwNeedKey);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bLevelType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stUnlockCond.load(ref srcBuf, cutVer);
			// Each loop tests ret before the index, so a failure inside an array stops the loop
			// and leaves the remaining elements as construct created them.
			for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astFallObject.Length; i++)
			{
				ret = this.astFallObject[i].load(ref srcBuf, cutVer);
			}
			for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astTwoStarGoal.Length; i++)
			{
				ret = this.astTwoStarGoal[i].load(ref srcBuf, cutVer);
			}
			for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astThreeStarGoal.Length; i++)
			{
				ret = this.astThreeStarGoal[i].load(ref srcBuf, cutVer);
			}
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRecommendConfig);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szThroughGoalDesc);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stOneStarPetChipFall.load(ref srcBuf, cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stTwoStarPetChipFall.load(ref srcBuf, cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stThreeStarPetChipFall.load(ref srcBuf, cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szThroughTips);
			return ret;
		}
	}
}
