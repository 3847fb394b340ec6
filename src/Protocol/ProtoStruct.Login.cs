/*
 * Declares the login exchange's data classes and the player snapshot it carries. Each class is a
 * set of public fields with default values and has no methods. SCPKG_ACCOUNT_LOGIN_RSP wraps a
 * CSDT_LOGIN_RSP_INFO, which holds a CSDT_NORMAL_RSP_INFO, a CSDT_RECONN_INFO and a
 * CSDT_REFUSE_NOTICE side by side. Field initializers build every nested object, so one new of the
 * outer response creates the whole tree. Array and byte-array fields stay null until a caller
 * assigns them. Every class also has static readonly version constants, and all of them are 0
 * here.
 */
using System;

namespace Protocol {
	/// <summary>
	/// Holds one instance of each of the nine activity-detail classes at the same time. Every new
	/// CSDT_ACTIVITY therefore allocates all nine, whatever its bType. Nothing in this class
	/// selects among them.
	/// </summary>
	public class CSDT_ACTIVITY_SPECIAL_INFO
	{
		public CSDT_LOGIN_ACTIVITY_SPECIAL_INFO stDailyLoginActivityInfo = new CSDT_LOGIN_ACTIVITY_SPECIAL_INFO();
		public CSDT_HOLIDAY_ACTIVITY_SPECIAL_INFO stHolidayActivityInfo = new CSDT_HOLIDAY_ACTIVITY_SPECIAL_INFO();
		public CSDT_WEEKEND_ACTIVITY_SPECIAL_INFO stWeekendActivityInfo = new CSDT_WEEKEND_ACTIVITY_SPECIAL_INFO();
		public CSDT_COLLECT_ACTIVITY_SPECIAL_INFO stCollectActivityInfo = new CSDT_COLLECT_ACTIVITY_SPECIAL_INFO();
		public CSDT_QUEST_ACTIVITY_SPECIAL_INFO stQuestActivityInfo = new CSDT_QUEST_ACTIVITY_SPECIAL_INFO();
		public CSDT_COND_MATCH_ACTIVITY_SPECIAL_INFO stCondMatchActivityInfo = new CSDT_COND_MATCH_ACTIVITY_SPECIAL_INFO();
		public CSDT_NORMAL_TIPS_ACTIVITY_SPECIAL_INFO stNormalTipsActivityInfo = new CSDT_NORMAL_TIPS_ACTIVITY_SPECIAL_INFO();
		public CSDT_FIRST_RECHARGE_ACTIVITY_INFO stFirstRechargeActivityInfo = new CSDT_FIRST_RECHARGE_ACTIVITY_INFO();
		public CSDT_RECHARGE_ACTIVITY_INFO stRechargeActivityInfo = new CSDT_RECHARGE_ACTIVITY_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		/// <summary>
		/// Each VERSION_ constant is named after one field of its own class, here the two recharge
		/// fields. Like BASEVERSION and CURRVERSION, each equals 0.
		/// </summary>
		public static readonly uint VERSION_stFirstRechargeActivityInfo = 0;
		public static readonly uint VERSION_stRechargeActivityInfo = 0;

	}


	public class CSDT_ACTIVITY
	{
		public uint dwID = 0;
		public uint dwStartTime = 0;
		public uint dwEndTime = 0;
		public byte bIsNew = 0;
		public byte bIsHot = 0;
		/// <summary>
		/// bCondCount is a byte, so it tops out at 255. It is stored apart from astCondStatus,
		/// which has no initializer and is null until a caller assigns an array.
		/// </summary>
		public byte bCondCount = 0;
		public CSDT_CONDITION_ITEM[] astCondStatus;
		public byte bType = 0;
		/// <summary>
		/// Built together with its nine sub-objects whenever a CSDT_ACTIVITY is constructed.
		/// </summary>
		public CSDT_ACTIVITY_SPECIAL_INFO stSpecialInfo = new CSDT_ACTIVITY_SPECIAL_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_bType = 0;
		public static readonly uint VERSION_stSpecialInfo = 0;

	}


	public class CSDT_ACTIVITY_LIST
	{
		/// <summary>
		/// Signed 16-bit, so unlike the other counters in this file it can hold negative values,
		/// from -32768 to 32767.
		/// </summary>
		public Int16 nDaysBeforeHoliday = 0;
		public byte bNum = 0;
		/// <summary>
		/// Null until assigned, so indexing it on a freshly built list throws a
		/// NullReferenceException.
		/// </summary>
		public CSDT_ACTIVITY[] astActivity;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_NOTICE
	{
		public byte bStatus = 0;
		public byte bType = 0;
		/// <summary>
		/// The notice's text fields are raw byte arrays, not strings, so whoever fills or reads
		/// them applies any text encoding. All five start null.
		/// </summary>
		public byte[] szName;
		public byte[] szContent;
		public byte[] szIconUrl;
		public byte[] szLinkDesc;
		public byte[] szLink;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}

	
	public class CSDT_NOTICE_LIST
	{
		public byte bNum = 0;
		public CSDT_NOTICE[] astNotice;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_MATERIAL_PACKAGE
	{
		public byte bNum = 0;
		public CSDT_MATERIAL[] astMaterial;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_LEVEL
	{
		public UInt16 wThroughSeq = 0;
		public byte bStarGrade = 0;
		/// <summary>
		/// Signed, unlike the unsigned wThroughSeq and bStarGrade beside it, so it can go below
		/// zero.
		/// </summary>
		public Int16 nRestChallengeNum = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	/// <summary>
	/// Keeps two separate CSDT_LEVEL arrays, each with its own counter of a different width.
	/// wLevelNum is 16-bit (up to 65535) and bTreasureLevelNum is a byte (up to 255). Both arrays
	/// start null.
	/// </summary>
	public class CSDT_THROUGHLEVEL_INFO
	{
		public UInt32 dwCurKeyNum = 0;
		public UInt16 wLevelNum = 0;
		public CSDT_LEVEL[] astLevel;
		public byte bTreasureLevelNum = 0;
		public CSDT_LEVEL[] astTreasureLevel;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADDITION_ITEM
	{
		public byte bAdditionType = 0;
		/// <summary>
		/// The VERSION_wAdditonID constant below repeats this spelling, so the field and its
		/// constant stay paired by name.
		/// </summary>
		public UInt16 wAdditonID = 0;
		public UInt32 dwScoreAddition = 0;
		public UInt32 dwExpAddition = 0;
		public UInt32 dwGoldAddition = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_wAdditonID = 0;

	}


	public class CSDT_ADDITION_INFO
	{
		public byte bAdditionNum = 0;
		public CSDT_ADDITION_ITEM[] astAdditionItem;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	/// <summary>
	/// Holds base and final values for score, experience and gold as six independent unsigned
	/// fields. The final values are not computed from the base ones anywhere in this class.
	/// </summary>
	public class CSDT_LEVEL_INFO
	{
		public UInt32 dwBaseScore = 0;
		public UInt32 dwBaseExp = 0;
		public UInt32 dwBaseGold = 0;
		public UInt32 dwFinalScore = 0;
		public UInt32 dwFinalExp = 0;
		public UInt32 dwFinalGold = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


    public class CSDT_CLASSICAL_EVAL_RESULT
	{
		public byte bRankType = 0;
		/// <summary>
		/// CSDT_LEVEL_INFO, CSDT_ADDITION_INFO and CSDT_AWARD_LIST are all allocated on
		/// construction. The addition array inside stAdditionInfo is still null at that point.
		/// </summary>
		public CSDT_LEVEL_INFO stEvalResult = new CSDT_LEVEL_INFO();
		public CSDT_ADDITION_INFO stAdditionInfo = new CSDT_ADDITION_INFO();
		public CSDT_AWARD_LIST stAwardInfo = new CSDT_AWARD_LIST();
		public byte bUseFriendRelay = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_stAwardInfo = 0;
		public static readonly uint VERSION_bUseFriendRelay = 0;

	}


	public class CSDT_THROUGHLEVEL_SCORE
	{
		public UInt32 dwBaseScore = 0;
		public UInt32 dwFinalScore = 0;
		public UInt32 dwHPTransferScore = 0;
		public CSDT_ADDITION_INFO stAdditionInfo = new CSDT_ADDITION_INFO();
		/// <summary>
		/// Declared after stAdditionInfo, and each gold field has its own VERSION_ constant below.
		/// </summary>
		public UInt32 dwBaseGold = 0;
		public UInt32 dwFinalGold = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_dwBaseGold = 0;
		public static readonly uint VERSION_dwFinalGold = 0;

	}


	public class CSDT_THROUGH_LEVEL_EVAL_RESULT
	{
		public byte bIsThroughLevelSucc = 0;
		public CSDT_LEVEL stLevelInfo = new CSDT_LEVEL();
		/// <summary>
		/// Carries the same CSDT_HEART_INFO type that CSDT_NORMAL_RSP_INFO uses, so a result can
		/// hold heart data alongside the level outcome.
		/// </summary>
		public CSDT_HEART_INFO stHeart = new CSDT_HEART_INFO();
		public UInt32 dwCurKeyNum = 0;
		public CSDT_THROUGHLEVEL_SCORE stScoreInfo = new CSDT_THROUGHLEVEL_SCORE();
		public CSDT_AWARD_LIST stAwardInfo = new CSDT_AWARD_LIST();
		public byte bFallObjectNum = 0;
		/// <summary>
		/// Null until assigned. bFallObjectNum is a separate byte field, not derived from this
		/// array.
		/// </summary>
		public DT_FALL_OBJECT[] astFallObject;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	/// <summary>
	/// Carries both a classical result and a through-level result, and both are allocated on
	/// construction. This class does not record which of the two applies.
	/// </summary>
	public class CSDT_EVAL_RESULT
	{
		public CSDT_CLASSICAL_EVAL_RESULT stClassicalResult = new CSDT_CLASSICAL_EVAL_RESULT();
		public CSDT_THROUGH_LEVEL_EVAL_RESULT stThroughLevelResult = new CSDT_THROUGH_LEVEL_EVAL_RESULT();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_RECORD_INFO
	{
		public UInt32 dwGoldMedalNum = 0;
		public UInt32 dwSilverMedalNum = 0;
		public UInt32 dwCopperMedalNum = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_FRIENDS_OWN_INFO
	{
		public byte bCount = 0;
		public byte[] szRuleID;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	/// <summary>
	/// Pairs a total with a per-day count for each of two chip kinds. All four are 16-bit unsigned,
	/// so each ranges from 0 to 65535.
	/// </summary>
	public class CSDT_CHIP_INFO
	{
		public UInt16 wPetChipCnt = 0;
		public UInt16 wPetChipAddedToday = 0;
		public UInt16 wEquipChipCnt = 0;
		public UInt16 wEquipChipAddedToday = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_wPetChipAddedToday = 0;
		public static readonly uint VERSION_wEquipChipAddedToday = 0;

	}


	public class CSDT_GAMEDATA_OPEN_INFO
	{
		public byte bDataType = 0;
		public UInt16 wDataCnt = 0;
		public UInt32[] OpenDataIDs;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_GAMESWITCH_INFO
	{
		/// <summary>
		/// A 64-bit unsigned field with room for 64 independent bit flags. The per-data-type
		/// switches are kept separately in astGameDataSwitchInfo, and each entry lists its own
		/// UInt32 IDs in OpenDataIDs.
		/// </summary>
		public UInt64 ullFuncSwitchBits = 0;
		public byte bGameDataSwitchCnt = 0;
		public CSDT_GAMEDATA_OPEN_INFO[] astGameDataSwitchInfo;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	/// <summary>
	/// The largest snapshot in the file, with more than thirty fields. Each class-typed field is
	/// created by its initializer, so constructing one allocates every sub-object, including a
	/// CSDT_ACTIVITY_LIST and a CSDT_NOTICE_LIST whose arrays are still null.
	/// </summary>
	public class CSDT_NORMAL_RSP_INFO
	{
		public CSDT_ACCOUNT_STATUS stAccountStatus = new CSDT_ACCOUNT_STATUS();
		public UInt32 dwSeqId = 0;
		public UInt32 dwObjectID = 0;
		public int iVip = 0;
		public int iYearvip = 0;
		public CSDT_OPENPLATFORM_AUTH stOpenAuth = new CSDT_OPENPLATFORM_AUTH();
		public int iServerTimeSec = 0;
		public CSDT_PLAYER_BASEINFO stPlayerBaseInfo = new CSDT_PLAYER_BASEINFO();
		public CSDT_ROLEINFO stRoleInfo = new CSDT_ROLEINFO();
		public CSDT_PETINFO stPetInfo = new CSDT_PETINFO();
		public CSDT_SKILL_LIST stSkillList = new CSDT_SKILL_LIST();
		public CSDT_PROP_LIST stPropList = new CSDT_PROP_LIST();
		public CSDT_PRECIOUS_SLOT_INFO stPreciousSlotInfo = new CSDT_PRECIOUS_SLOT_INFO();
		public CSDT_PRECIOUS_PACKAGE stPreciousPackage = new CSDT_PRECIOUS_PACKAGE();
		public CSDT_ACTIVEVALUE_INFO stActiveValue = new CSDT_ACTIVEVALUE_INFO();
		public CSDT_HEART_INFO stHeart = new CSDT_HEART_INFO();
		public CSDT_QUEST_INFO stQuestInfo = new CSDT_QUEST_INFO();
		public UInt16 wNewPlayerGuideFlag = 0;
		public ACHIEVEMENTINFO stAchievementInfo = new ACHIEVEMENTINFO();
		public byte bIsFirstLoginToday = 0;
		public CSDT_ACTIVITY_LIST stActivityList = new CSDT_ACTIVITY_LIST();
		public CSDT_NOTICE_LIST stNoticeList = new CSDT_NOTICE_LIST();
		public CSDT_MATERIAL_PACKAGE stMaterialPackage = new CSDT_MATERIAL_PACKAGE();
		public CSDT_THROUGHLEVEL_INFO stThroughLevelInfo = new CSDT_THROUGHLEVEL_INFO();
		public CSDT_RECORD_INFO stRecordInfo = new CSDT_RECORD_INFO();
		public CSDT_FRIENDS_OWN_INFO stFriendOwnInfo = new CSDT_FRIENDS_OWN_INFO();
		public CSDT_SYSTEM_GUIDE_BITMAP stSystemGuide = new CSDT_SYSTEM_GUIDE_BITMAP();
		public uint dwRankUpdateInterval = 0;
		public CSDT_CHIP_INFO stChipInfo = new CSDT_CHIP_INFO();
		public uint dwPunishTimeLeft = 0;
		public DT_EXCACHE_INFO stExCache = new DT_EXCACHE_INFO();
		public CSDT_GAMESWITCH_INFO stGameSwitchInfo = new CSDT_GAMESWITCH_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_dwObjectID = 0;
		public static readonly uint VERSION_stChipInfo = 0;
		public static readonly uint VERSION_dwPunishTimeLeft = 0;
		public static readonly uint VERSION_stExCache = 0;
		public static readonly uint VERSION_stGameSwitchInfo = 0;

	}


	/// <summary>
	/// Repeats twelve of CSDT_NORMAL_RSP_INFO's fields with the same names and types, from
	/// stPlayerBaseInfo through stThroughLevelInfo. The two classes are unrelated types, so moving
	/// data between them means copying field by field.
	/// </summary>
	public class CSDT_SYNC_DATA
	{
		public CSDT_PLAYER_BASEINFO stPlayerBaseInfo = new CSDT_PLAYER_BASEINFO();
		public CSDT_ROLEINFO stRoleInfo = new CSDT_ROLEINFO();
		public CSDT_PETINFO stPetInfo = new CSDT_PETINFO();
		public CSDT_SKILL_LIST stSkillList = new CSDT_SKILL_LIST();
		public CSDT_PROP_LIST stPropList = new CSDT_PROP_LIST();
		public CSDT_PRECIOUS_SLOT_INFO stPreciousSlotInfo = new CSDT_PRECIOUS_SLOT_INFO();
		public CSDT_PRECIOUS_PACKAGE stPreciousPackage = new CSDT_PRECIOUS_PACKAGE();
		public CSDT_ACTIVEVALUE_INFO stActiveValue = new CSDT_ACTIVEVALUE_INFO();
		public CSDT_HEART_INFO stHeart = new CSDT_HEART_INFO();
		public CSDT_QUEST_INFO stQuestInfo = new CSDT_QUEST_INFO();
		public ACHIEVEMENTINFO stAchievementInfo = new ACHIEVEMENTINFO();
		public CSDT_THROUGHLEVEL_INFO stThroughLevelInfo = new CSDT_THROUGHLEVEL_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_stThroughLevelInfo = 0;

	}

	public class CSDT_RECONN_INFO
	{
		/// <summary>
		/// A 32-bit unsigned address field and a 16-bit port. szReconnDomainAddr is a separate byte
		/// array that starts null.
		/// </summary>
		public uint ulReconnIP = 0;
		public UInt16 wReconnPort = 0;
		public byte[] szReconnDomainAddr;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_szReconnDomainAddr = 0;

	}


	public class CSDT_REFUSE_NOTICE
	{
		/// <summary>
		/// bLength is a byte stored apart from szNoticeContent, so it can express at most 255.
		/// </summary>
		public byte bLength = 0;
		public byte[] szNoticeContent;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	/// <summary>
	/// All three parts are allocated whatever the outcome. None of these classes ties a bRspType
	/// value in SCPKG_ACCOUNT_LOGIN_RSP to one particular part.
	/// </summary>
	public class CSDT_LOGIN_RSP_INFO
	{
		public CSDT_NORMAL_RSP_INFO stNormalRsp = new CSDT_NORMAL_RSP_INFO();
		public CSDT_RECONN_INFO stReconnRsp = new CSDT_RECONN_INFO();
		public CSDT_REFUSE_NOTICE stRefuseNotice = new CSDT_REFUSE_NOTICE();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class SCPKG_ACCOUNT_LOGIN_RSP
	{
		public UInt16 wRet = 0;
		/// <summary>
		/// The two ban-time fields are unsigned 32-bit and each has its own VERSION_ constant
		/// below.
		/// </summary>
		public uint dwBanTime = 0;
		public uint dwBanTimeLeft = 0;
		public byte bRspType = 0;
		public CSDT_LOGIN_RSP_INFO stRspContent = new CSDT_LOGIN_RSP_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_dwBanTime = 0;
		public static readonly uint VERSION_dwBanTimeLeft = 0;

	}


	public class CSPKG_ACCOUNT_LOGOUT_REQ
	{
		public uint dwTimeSeq = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}

}
