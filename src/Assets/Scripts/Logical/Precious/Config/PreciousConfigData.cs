/*
 * Holds the runtime settings of one treasure, copied by Initialize from one row of the treasure
 * info table. Text fields are decoded from the row's byte arrays with Util.GetStringByBytes,
 * rarity is cast to RarityType, and only non-zero skill IDs are kept.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using RESINFO;

namespace Assets.Scripts.Logical.Precious.Config
{
	public class PreciousConfigData
	{
		private PreciousModule _module;
		public enum RarityType  // 稀有度
		{
			None = 0,
			C = 1,
			B = 2,
			A = 3,
			S = 4,
			SS = 5,
		};
        
		// 运行时基础配置
		public uint ResID;
		public string Name;
		public string Description;
		public string WorldviewDesc;
		public string Icon;
		public int Grade;
		public int MaxLevel;
		public RarityType Rarity;
		public PreciousPathwayType OnsetPathway;
		public Protocol.MGROUP_CS_COINTYPE RecoverMoneyType;
        public int RecoverGrade;
		public List<uint> SkillIDs;

		public PreciousConfigData()
		{
		}

		public void Initialize(PreciousModule module, ResPreciousInfo info)
		{
			this._module = module;
			this.ResID = info.dwID;
			this.Name = Util.GetStringByBytes(info.szName);
			this.Description = Util.GetStringByBytes(info.szDescription);
			this.WorldviewDesc = Util.GetStringByBytes(info.szWorldviewDesc);
			this.Icon = Util.GetStringByBytes(info.szIcon);
			this.Grade = info.iGrade;
			// The table number is cast without a check; a value outside 0 to 5 yields a RarityType
			// with no named member.
			this.Rarity = (RarityType)info.iRarity;
			this.RecoverGrade = (int)info.dwRecoverGrade;
			// Unused skill columns hold 0.
			this.SkillIDs = new List<uint>();
			// Example: columns 101, 0, 205 give SkillIDs [101, 205], in column order.
			foreach (uint skillID in info.SkillIDs)
			{
				if (skillID != 0)
				{
					this.SkillIDs.Add(skillID);
				}
			}
		}

		public void Uninitialize()
		{
		}
	}

}
