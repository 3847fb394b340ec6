using System;
using Common.ResData;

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
			// bFunctionType is cast directly; an undefined byte value yields an enum value no
			// skill branch handles.
			this.Type = (RESINFO.PreciousFunctionType)funcData.bFunctionType;
			this.Param1 = funcData.iParam1;
			this.Param2 = funcData.iParam2;
			// Null char arrays become empty strings so Param3 and Param4 are never null.
			this.Param3 = ((funcData.szParam1 != null) ? new string(funcData.szParam1) : string.Empty);
			this.Param4 = ((funcData.szParam2 != null) ? new string(funcData.szParam2) : string.Empty);
		}
	}
}
