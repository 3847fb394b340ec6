/*
 * Plain data for one achievement medal: its ID, name, medal type and sprite, condition and
 * description text, progress as current over total, award icon, count and type, and whether it is
 * earned.
 */
namespace Assets.UIRawResources.Script.Hall.TaskAchieve.Achieve
{
    using Protocol;
    public class AchieveMedalData
    {
        public int AchieveID;
        public string AchieveName;
        public RESINFO.MedalType MedalType;
        public string MedalSpriteName;
        public string ConditionStr;
        public string Desc;
        /// <summary>
        /// Unsigned, so progress can never be negative.
        /// </summary>
        public uint CurProgress;
        public uint TotalProgress;
        //奖励icon
        public string AwardIconPath;
        //奖励数量
        public int AwardNum;
        //奖励物品类型
        public MGROUP_CS_AWARD_TYPE AwardType;
        //是否已获得
        public bool IsGot;
    }
}
