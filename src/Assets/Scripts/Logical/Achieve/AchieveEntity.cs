/*
 * Tracks one achievement at runtime: it binds to its AchieveConfigData, builds a Condition from
 * server data, sets the condition's target from the current level's finish parameter, and forwards
 * the condition's update and finish events to OnUpdate and OnFinish with itself as argument.
 * ChangeLevel moves that target when the level changes.
 */
using Assets.Scripts.Logical.Condition;
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Achieve
{
    public class AchieveEntity
    {
        public delegate void DelegateAchieveEntity(AchieveEntity achieve);

        public DelegateAchieveEntity OnFinish;

        public DelegateAchieveEntity OnUpdate;

        public byte ID;

        public byte Level;

        public Condition.Condition Condition;

        public string ProgressStr;

        public AchieveConfigData ConfigData { private set; get; }

        public bool IsTopShow { set; get; }

        public bool HasDeliver { private set; get; }

        /// <summary>
        /// ID is copied from the config; Level stays 0 until assigned.
        /// </summary>
        public AchieveEntity(AchieveConfigData configData)
        {
            ConfigData = configData;
            ID = configData.ID;
        }

        public void Initialize(AchieveConfigData achieveInfo, byte level, CSDT_CONDITION_ITEM stCond)
        {
        }

        public void Uninitialize()
        {
        }

        /// <summary>
        /// 根据条件类型创建相应的条件
        /// </summary>
        /// <param name="stCond"></param>
        public void CreateCondition(byte level, CSDT_CONDITION_ITEM stCond)
        {
            // Replaces any earlier condition. The total is set before Activate so the condition
            // starts with the level's target; with no config entry for the level the total keeps
            // whatever the builder gave it.
            Condition = ConditionBuilder.BuildConditionFromServer(stCond);
            AchieveLevelData levelData;
            if (ConfigData.Levels.TryGetValue(level, out levelData))
            {
                Condition.TotalProgress = levelData.ConditionParam;
            }
            Condition.Activate(OnConditionUpdate, OnConditionFinish);
        }

        /// <summary>
        /// 更改成就等级，更新相应的条件
        /// </summary>
        /// <param name="newLevel"></param>
        public void ChangeLevel(byte newLevel)
        {
            Level = newLevel;
            AchieveLevelData levelData;
            // Condition is null until CreateCondition runs; the new level is stored either way.
            if (Condition != null && ConfigData.Levels.TryGetValue(newLevel, out levelData))
            {
                Condition.TotalProgress = levelData.ConditionParam;
            }
        }

        private void OnConditionFinish()
        {
            // The null check lets the entity run with no subscriber attached.
            if (OnFinish != null)
            {
                OnFinish(this);
            }
        }

        private void OnConditionUpdate()
        {
            if (OnUpdate != null)
            {
                OnUpdate(this);
            }
        }

        /// <summary>
        /// 更新进度信息字符串
        /// </summary>
        private void UpdateProgressStr()
        {
        }

        public void SetHasDeliver(bool hasDeliver)
        {
        }
    }
}
