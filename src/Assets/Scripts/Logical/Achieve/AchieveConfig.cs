/*
 * Builds the achievement table from the ResAchieveInfo resource: LoadConfigData, run by
 * Initialize, turns each record into an AchieveConfigData with its levels and stores it by
 * achievement ID in AchieveDatas. GetAchieveConfigData looks an ID up, and GetResAchieveData
 * combines an achievement and a level into a RESACHIEVEDATA carrying the achievement name and,
 * when that level exists, the level's first award parameter as award ID.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Settings;
using Assets.Scripts.Logical.Condition;
using RESINFO;
using UnityEngine;

namespace Assets.Scripts.Logical.Achieve
{
    public class AchieveConfig
    {
        public Dictionary<byte, AchieveConfigData> AchieveDatas { private set; get; }

        public static string CurProgressPlaceholder = "%$cp$%";

        public static string TotalProgressPlaceholder = "%$tp$%";

        public void Initialize()
        {
            LoadConfigData();
        }

        public void Uninitialize()
        {
        }

        /// <summary>
        /// 加载成就配置数据
        /// </summary>
        public void LoadConfigData()
        {
            // A fresh dictionary on every load, so reloading drops entries whose records are gone
            // instead of keeping stale ones.
            AchieveDatas = new Dictionary<byte, AchieveConfigData>();
            IEnumerator<ResAchieveInfo> achieveInfos = ResourceManager.GetResEnumerator<ResAchieveInfo>();
            while (achieveInfos.MoveNext())
            {
                ResAchieveInfo info = achieveInfos.Current;
                AchieveConfigData data = new AchieveConfigData();
                data.ID = info.bAchieveID;
                data.Type = (QuestType)info.bAchieveType;
                data.Name = Util.GetStringByBytes(info.szAchieveName);
                data.ConditionType = (Protocol.MGROUP_CS_CONDITION_TYPE)info.bConditionType;
                data.ProgressDesc = Util.GetStringByBytes(info.szProgressDesc);
                data.ConditionDesc = Util.GetStringByBytes(info.szConditionDesc);
                data.Desc = Util.GetStringByBytes(info.szDesc);
                data.ConditionCtrlParam = (int)info.dwConditionCtrlParam;
                data.Levels = new Dictionary<int, AchieveLevelData>();
                // A level with a finish parameter of 0 ends the chain.
                for (int i = 0; i < info.astLevelDatas.Length && info.astLevelDatas[i].dwFinishParam != 0; i++)
                {
                    ResAchieveLevelData levelInfo = info.astLevelDatas[i];
                    AchieveLevelData level = new AchieveLevelData();
                    // Levels are numbered from 1 by array position. Example: finish params [5, 20,
                    // 0, 50] give level 1 (5) and level 2 (20); the 0 stops the loop, so 50 is
                    // never read and MaxLevel becomes 2.
                    level.Level = i + 1;
                    level.ConditionParam = levelInfo.dwFinishParam;
                    level.AwardType = (Protocol.MGROUP_CS_AWARD_TYPE)levelInfo.bAwardType;
                    level.AwardParam1 = levelInfo.dwAwardParam1;
                    level.AwardParam2 = levelInfo.dwAwardParam2;
                    level.Icon = Util.GetStringByBytes(levelInfo.szIcon);
                    level.MedalType = (MedalType)levelInfo.iMedalLevel;
                    data.Levels.Add(level.Level, level);
                }
                // MaxLevel is the number of levels read, cast to byte.
                data.MaxLevel = (byte)data.Levels.Count;
                AddAchieveConfigData(data);
            }
        }

        private void AddAchieveConfigData(AchieveConfigData data)
        {
            // Indexer assignment, so a later record with the same ID replaces the earlier one
            // where Add would throw.
            AchieveDatas[data.ID] = data;
        }

        /// <summary>
        /// The configuration of the achievement, or null for an ID that the table does not have.
        /// </summary>
        public AchieveConfigData GetAchieveConfigData(byte id)
        {
            AchieveConfigData data;
            AchieveDatas.TryGetValue(id, out data);
            return data;
        }

        /// <summary>
        /// The award of an achievement level: the level's award ID and the achievement's name.
        /// </summary>
        public RESACHIEVEDATA GetResAchieveData(int id, int level)
        {
            // The int id is cast to byte, so only its low 8 bits select the achievement: 257 looks
            // up ID 1. The ID must exist in the table, since data is used without a null check.
            AchieveConfigData data = GetAchieveConfigData((byte)id);
            RESACHIEVEDATA resAchieveData = new RESACHIEVEDATA();
            resAchieveData.AwardName = data.Name;
            AchieveLevelData levelData;
            // An unknown level leaves AwardID unassigned here while AwardName is still set.
            if (data.Levels.TryGetValue(level, out levelData))
            {
                resAchieveData.AwardID = (int)levelData.AwardParam1;
            }
            return resAchieveData;
        }
    }
}
