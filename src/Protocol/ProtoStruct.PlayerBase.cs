/*
 * Declares the request and response classes for GM commands. CSPKG_GMCOMMAND_REQ pairs a 16-bit
 * wGmcommandType with a CSDT_GMCOMMANDREQ_INFO, and SCPKG_GMCOMMAND_RSP pairs a return code and
 * the same type field with a CSDT_GMCOMMANDRSP_INFO. Each info class holds one instance of every
 * command class at once, fifteen on each side, all built by field initializers. Nothing in these
 * classes links the type value to a single member. Most command classes hold one or two numbers,
 * while the reset and quest-deliver responses embed a full CSDT_NORMAL_RSP_INFO and the data-check
 * response embeds a CSDT_SYNC_DATA.
 */
using System;

namespace Protocol {
	public class CSDT_PLAYER_RESET_REQ
	{
		public uint dwTimeSeq = 0;
		public byte bWriteToDB = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_DAILY_QUEST_DELIVER_REQ
	{
		public uint dwQuestID = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADDMONEY_REQ
	{
		/// <summary>
		/// A uint, so the amount cannot be negative and can go up to 4294967295. The same range
		/// holds for the diamond, level and experience amounts below.
		/// </summary>
		public uint dwAddMoneyNum = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADDDIAMOND_REQ
	{
		public uint dwAddDiamondNum = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_PLAYER_LEVELUP_REQ
	{
		public uint dwAddLevelNum = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_SET_ROLE_LEVEL_REQ
	{
		/// <summary>
		/// Both fields here are bytes, so the role ID and the role level each fit in 0 to 255.
		/// </summary>
		public byte bRoleID = 0;
		public byte bRoleLevel = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADDEXP_REQ
	{
		public uint dwAddExpNum = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADDMONEY_RSP
	{
		/// <summary>
		/// Each simple response carries only a 16-bit unsigned return code. The shown classes do
		/// not define which values mean success.
		/// </summary>
		public UInt16 wRetCode = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADDDIAMOND_RSP
	{
		public UInt16 wRetCode = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_PLAYER_LEVELUP_RSP
	{
		public UInt16 wRetCode = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADDEXP_RSP
	{
		public UInt16 wRetCode = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}

	public class CSDT_PLAYER_RESET_RSP
	{
		/// <summary>
		/// The same snapshot type the login response uses, so every new CSDT_PLAYER_RESET_RSP
		/// allocates that entire tree.
		/// </summary>
		public CSDT_NORMAL_RSP_INFO stContent = new CSDT_NORMAL_RSP_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}

	public class CSDT_SET_ROLE_LEVEL_RSP
	{
		public UInt16 wRetCode = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_DAILY_QUEST_DELIVER_RSP
	{
		/// <summary>
		/// Together with CSDT_PLAYER_RESET_RSP, this means every new CSDT_GMCOMMANDRSP_INFO builds
		/// two complete normal-response trees before any field is set.
		/// </summary>
		public CSDT_NORMAL_RSP_INFO stPlayerInfo = new CSDT_NORMAL_RSP_INFO();
		public uint dwQuestID = 0;
		public UInt16 wRetCode = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_SENDMEHEART_REQ
	{
		public uint dwTimeSeq = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_DATACHECK_RSP
	{
		/// <summary>
		/// Uses the reduced CSDT_SYNC_DATA snapshot rather than the full normal response.
		/// </summary>
		public CSDT_SYNC_DATA stSyncData = new CSDT_SYNC_DATA();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_SET_PET_LEVEL_REQ
	{
		public byte bPetID = 0;
		public byte bPetLevel = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_SET_PET_LEVEL_RSP
	{
		public UInt16 wRetCode = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADD_PETCHIP_REQ
	{
		/// <summary>
		/// Unsigned 16-bit, so a single request can add at most 65535. The precious-chip request
		/// below uses the same width.
		/// </summary>
		public UInt16 wAddCnt = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADD_PETCHIP_RSP
	{
		public UInt16 wRetCode = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADD_PRECIOUSCHIP_REQ
	{
		public UInt16 wAddCnt = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADD_PRECIOUSCHIP_RSP
	{
		public UInt16 wRetCode = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADD_PRECIOUS_REQ
	{
		/// <summary>
		/// A byte ID, so at most 255 distinct values. The response returns a whole CSDT_PRECIOUS
		/// object.
		/// </summary>
		public byte bPreciousID = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_ADD_PRECIOUS_RSP
	{
		public UInt16 wRetCode = 0;
		public CSDT_PRECIOUS stPrecious = new CSDT_PRECIOUS();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_SET_PLAYERCTRLDATA_REQ
	{
		/// <summary>
		/// The request and the response each carry one 32-bit dwCtrlData. These classes define no
		/// bit layout for it.
		/// </summary>
		public uint dwCtrlData = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_SET_PLAYERCTRLDATA_RSP
	{
		public uint dwCtrlData = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_SET_CURMAINQUEST_REQ
	{
		public uint dwSeqID = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_SET_CURMAINQUEST_RSP
	{
		public uint dwSeqID = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_GM_UNLOCK_THROUGHLEVEL_REQ
	{
		/// <summary>
		/// The request and response share the field name and type dwMaxLevelSeq.
		/// </summary>
		public uint dwMaxLevelSeq = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_GM_UNLOCK_THROUGHLEVEL_RSP
	{
		public uint dwMaxLevelSeq = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	/// <summary>
	/// Holds all fifteen request classes. Compared with CSDT_GMCOMMANDRSP_INFO, stSendHeart has no
	/// response counterpart, and that class has stDataCheck in its place.
	/// </summary>
	public class CSDT_GMCOMMANDREQ_INFO
	{
		public CSDT_PLAYER_RESET_REQ stPlayerReset = new CSDT_PLAYER_RESET_REQ();
		public CSDT_DAILY_QUEST_DELIVER_REQ stDailyQuestDeliver = new CSDT_DAILY_QUEST_DELIVER_REQ();
		public CSDT_ADDMONEY_REQ stAddMoney = new CSDT_ADDMONEY_REQ();
		public CSDT_ADDDIAMOND_REQ stAddDiamond = new CSDT_ADDDIAMOND_REQ();
		public CSDT_PLAYER_LEVELUP_REQ stPlayerLevelUp = new CSDT_PLAYER_LEVELUP_REQ();
		public CSDT_ADDEXP_REQ stAddExp = new CSDT_ADDEXP_REQ();
		public CSDT_SENDMEHEART_REQ stSendHeart = new CSDT_SENDMEHEART_REQ();
		public CSDT_SET_ROLE_LEVEL_REQ stSetRoleLevel = new CSDT_SET_ROLE_LEVEL_REQ();
		public CSDT_SET_PET_LEVEL_REQ stSetPetLevel = new CSDT_SET_PET_LEVEL_REQ();
		public CSDT_ADD_PETCHIP_REQ stAddPetChip = new CSDT_ADD_PETCHIP_REQ();
		public CSDT_ADD_PRECIOUSCHIP_REQ stAddPreciousChip = new CSDT_ADD_PRECIOUSCHIP_REQ();
		public CSDT_ADD_PRECIOUS_REQ stAddPrecious = new CSDT_ADD_PRECIOUS_REQ();
		public CSDT_SET_PLAYERCTRLDATA_REQ stSetCtrlData = new CSDT_SET_PLAYERCTRLDATA_REQ();
		public CSDT_SET_CURMAINQUEST_REQ stSetCurMainQuest = new CSDT_SET_CURMAINQUEST_REQ();
		public CSDT_GM_UNLOCK_THROUGHLEVEL_REQ stUnlockThroughLevel = new CSDT_GM_UNLOCK_THROUGHLEVEL_REQ();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		/// <summary>
		/// VERSION_ constants exist only for the last five members, each named after one of them,
		/// and all are 0.
		/// </summary>
		public static readonly uint VERSION_stAddPreciousChip = 0;
		public static readonly uint VERSION_stAddPrecious = 0;
		public static readonly uint VERSION_stSetCtrlData = 0;
		public static readonly uint VERSION_stSetCurMainQuest = 0;
		public static readonly uint VERSION_stUnlockThroughLevel = 0;

	}


	public class CSDT_GMCOMMANDRSP_INFO
	{
		public CSDT_PLAYER_RESET_RSP stPlayerReset = new CSDT_PLAYER_RESET_RSP();
		public CSDT_DAILY_QUEST_DELIVER_RSP stDailyQuestDeliver = new CSDT_DAILY_QUEST_DELIVER_RSP();
		public CSDT_ADDMONEY_RSP stAddMoney = new CSDT_ADDMONEY_RSP();
		public CSDT_ADDDIAMOND_RSP stAddDiamond = new CSDT_ADDDIAMOND_RSP();
		public CSDT_PLAYER_LEVELUP_RSP stPlayerLevelUp = new CSDT_PLAYER_LEVELUP_RSP();
		public CSDT_ADDEXP_RSP stAddExp = new CSDT_ADDEXP_RSP();
		public CSDT_SET_ROLE_LEVEL_RSP stSetRoleLevel = new CSDT_SET_ROLE_LEVEL_RSP();
		public CSDT_DATACHECK_RSP stDataCheck = new CSDT_DATACHECK_RSP();
		public CSDT_SET_PET_LEVEL_RSP stSetPetLevel = new CSDT_SET_PET_LEVEL_RSP();
		public CSDT_ADD_PETCHIP_RSP stAddPetChip = new CSDT_ADD_PETCHIP_RSP();
		public CSDT_ADD_PRECIOUSCHIP_RSP stAddPreciousChip = new CSDT_ADD_PRECIOUSCHIP_RSP();
		public CSDT_ADD_PRECIOUS_RSP stAddPrecious = new CSDT_ADD_PRECIOUS_RSP();
		public CSDT_SET_PLAYERCTRLDATA_RSP stSetCtrlData = new CSDT_SET_PLAYERCTRLDATA_RSP();
		public CSDT_SET_CURMAINQUEST_RSP stSetCurMainQuest = new CSDT_SET_CURMAINQUEST_RSP();
		public CSDT_GM_UNLOCK_THROUGHLEVEL_RSP stUnlockThroughLevel = new CSDT_GM_UNLOCK_THROUGHLEVEL_RSP();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		/// <summary>
		/// Matches the request side: the same last five members have VERSION_ constants, all equal
		/// to 0.
		/// </summary>
		public static readonly uint VERSION_stAddPreciousChip = 0;
		public static readonly uint VERSION_stAddPrecious = 0;
		public static readonly uint VERSION_stSetCtrlData = 0;
		public static readonly uint VERSION_stSetCurMainQuest = 0;
		public static readonly uint VERSION_stUnlockThroughLevel = 0;

	}


	public class CSPKG_GMCOMMAND_REQ
	{
		/// <summary>
		/// The only field here besides stGmcommand, which holds every request class at once.
		/// </summary>
		public UInt16 wGmcommandType = 0;
		public CSDT_GMCOMMANDREQ_INFO stGmcommand = new CSDT_GMCOMMANDREQ_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class SCPKG_GMCOMMAND_RSP
	{
		public UInt16 wRetCode = 0;
		public UInt16 wGmcommandType = 0;
		public CSDT_GMCOMMANDRSP_INFO stGmcommand = new CSDT_GMCOMMANDRSP_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}

}
