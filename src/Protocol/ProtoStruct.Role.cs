/*
 * Declares request and response classes for role upgrade, select, buy, relay setting and evolve,
 * plus a display flag. Each is a set of public fields with defaults and no methods. Requests carry
 * a byte role ID and either one CSDT_COIN_INFO cost or a byte bCostCnt beside an astCostInfo array
 * that starts null. Responses add a 16-bit return code and repeat the role fields. Several carry
 * bCurRelayRoleID, each with its own VERSION_ constant.
 */
using System;

namespace Protocol {
	public class CSDT_MATERIAL_DATA
	{
		public byte bID = 0;
		public byte bNum = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSDT_MATERIAL_LIST
	{
		/// <summary>
		/// Both fields are CSDT_MATERIAL_DATA pairs of a byte bID and a byte bNum, and both are
		/// allocated on construction.
		/// </summary>
		public CSDT_MATERIAL_DATA stCnt = new CSDT_MATERIAL_DATA();
		public CSDT_MATERIAL_DATA stRoleID = new CSDT_MATERIAL_DATA();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSPKG_ROLE_UPDATE_REQ
	{
		public byte bRoleID = 0;
		public byte bTargetLevel = 0;
		public byte bCostCnt = 0;
		/// <summary>
		/// Null until assigned. bCostCnt is a separate byte field, not derived from this array.
		/// </summary>
		public CSDT_COIN_INFO[] astCostInfo;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class SCPKG_ROLE_UPDATE_RSP
	{
		public UInt16 wRet = 0;
		public byte bRoleID = 0;
		public byte bTargetLevel = 0;
		public byte bUpdateAbilityID = 0;
		public byte bUpdateAbilityLevel = 0;
		public byte bCurRelayRoleID = 0;
		public byte bCostCnt = 0;
		public CSDT_COIN_INFO[] astCostInfo;
		/// <summary>
		/// Allocated on construction like the other nested fields, so it exists whether or not a
		/// caller fills it.
		/// </summary>
		public CSDT_AWARD_INFO stAward = new CSDT_AWARD_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_bCurRelayRoleID = 0;

	}


	public class CSPKG_ROLE_SELECT_REQ
	{
		public byte bRoleID = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class SCPKG_ROLE_SELECT_RSP
	{
		public byte bRoleID = 0;
		public UInt16 wRet = 0;
		public byte bCurRelayRoleID = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_bCurRelayRoleID = 0;

	}


	public class CSPKG_ROLE_BUY_REQ
	{
		public byte bRoleID = 0;
		public CSDT_COIN_INFO stCostInfo = new CSDT_COIN_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class SCPKG_ROLE_BUY_RSP
	{
		public UInt16 wRet = 0;
		/// <summary>
		/// Returns a whole ROLEDATA object together with the single coin cost.
		/// </summary>
		public ROLEDATA stRoleData = new ROLEDATA();
		public byte bCurRelayRoleID = 0;
		public CSDT_COIN_INFO stCostInfo = new CSDT_COIN_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;
		public static readonly uint VERSION_bCurRelayRoleID = 0;

	}


	public class CSPKG_ROLE_SET_RELAY_REQ
	{
		public byte bRoleID = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class SCPKG_ROLE_SET_RELAY_RSP
	{
		public UInt16 wRet = 0;
		public byte bRoleID = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSPKG_ROLE_EVOLVE_REQ
	{
		public byte bRoleID = 0;
		public byte bTargetRarity = 0;
		public byte bCostCnt = 0;
		public CSDT_COIN_INFO[] astCostInfo;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class SCPKG_ROLE_EVOLVE_RSP
	{
		/// <summary>
		/// Named wRetCode here, while the other role responses use wRet, so code reading results
		/// must use each class's own field name.
		/// </summary>
		public UInt16 wRetCode = 0;
		public byte bRoleID = 0;
		public byte bTargetRarity = 0;
		public byte bUpdateAbilityID = 0;
		public byte bUpdateAbilityLevel = 0;
		public byte bCostCnt = 0;
		public CSDT_COIN_INFO[] astCostInfo;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class CSPKG_SET_NOT_SHOW_ABILITY_AWARD_REQ
	{
		public byte bReverse = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class SCPKG_SET_NOT_SHOW_ABILITY_AWARD_RSP
	{
		public UInt16 wRetCode = 0;
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}

}
