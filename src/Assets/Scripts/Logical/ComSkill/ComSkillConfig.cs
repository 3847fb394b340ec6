/*
 * Holds common skill config. ComSkillConfigData is one row for a skill id and level, with texts,
 * effect parameters and cost. ComSkillInfoBin indexes such rows by ComSkillType and then by an int
 * key, next to a min and max level range for each type.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Framework;
using Protocol;


namespace Assets.Scripts.Logical.ComSkill
{
    public class LevelRange
    {
        public int MinLevel;
        public int MaxLevel;
    }

    public class ComSkillConfigData
    {
        public byte  ID;
		public byte  Level;
        public String  Name;
        public String  Descr;
        public String  Icon;
        public String  Effect;
        public int   EffectParam1;
        public int   EffectParam2;
        public int     SkillCost;
        public int     SkillCostType;
	}

    public class ComSkillInfoBin
    {
        //技能数值数据（包括最大等级数据）
        private Dictionary<ComSkillType, Dictionary<int, ComSkillConfigData>> _comSkillInfo;
        //记录技能等级起始数据
        private Dictionary<ComSkillType, LevelRange> _comSkillLevelRange;

        public void Initialize()
        {
        }

        public void Unintialize()
        {
        }
    }
}
