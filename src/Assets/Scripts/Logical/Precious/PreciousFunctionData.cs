/*
 * Copies one table function row into plain fields: the type is cast from its integer code, and
 * each byte string becomes text, or an empty string when its array is null.
 */
using System;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Precious
{
	public class PreciousFunctionData
	{
		public RESINFO.PreciousFunctionType Type;

		public int Param1;

		public int Param2;

		public string Param3;

		public string Param4;

		public PreciousFunctionData(RESINFO.ResPreciousSkillFunction funcData)
		{
			this.Type = (RESINFO.PreciousFunctionType)funcData.iType;
			this.Param1 = funcData.iParam1;
			this.Param2 = funcData.iParam2;
			this.Param3 = ((funcData.szParam3 != null) ? Util.GetStringByBytes(funcData.szParam3) : string.Empty);
			this.Param4 = ((funcData.szParam4 != null) ? Util.GetStringByBytes(funcData.szParam4) : string.Empty);
		}
	}
}
