/*
 * Declares the skill-upgrade request and response: a byte skill ID and target level with one
 * CSDT_COIN_INFO cost, the response adding a 16-bit wResult.
 */
using System;

namespace Protocol {
	public class CSPKG_SKILL_UPGRADE_REQ
	{
		public byte bSkillID = 0;
		public byte bTargetLevel = 0;
		public CSDT_COIN_INFO stCostInfo = new CSDT_COIN_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}


	public class SCPKG_SKILL_UPGRADE_RSP
	{
		public byte bSkillID = 0;
		public UInt16 wResult = 0;
		public byte bTargetLevel = 0;
		public CSDT_COIN_INFO stCostInfo = new CSDT_COIN_INFO();
		public static readonly uint BASEVERSION = 0;
		public static readonly uint CURRVERSION = 0;

	}

}
