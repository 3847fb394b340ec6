/*
 * Data holders for achievement configuration: AchieveConfigData describes one achievement and
 * keeps its AchieveLevelData entries keyed by level number, which AchieveConfig fills from 1
 * upward.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.Condition;
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Achieve
{
    public class AchieveLevelData
    {
        /// <summary>
        /// 1-based level number, equal to the key it is stored under in Levels.
        /// </summary>
        public int Level;

        public uint ConditionParam;

        public MGROUP_CS_AWARD_TYPE AwardType;

        public uint AwardParam1;

        public uint AwardParam2;

        public string Icon;

        public MedalType MedalType;

        public string ConditionStr;
    }

    public class AchieveConfigData
    {
        public byte ID;

        public QuestType Type;

        public byte MaxLevel;

        public string Name;

        public MGROUP_CS_CONDITION_TYPE ConditionType;

        public string ProgressDesc;

        public string ConditionDesc;

        public string Desc;

        public int ConditionCtrlParam;

        public Dictionary<int, AchieveLevelData> Levels;
    }
}
