using ResCSharpData;

namespace RESINFO
{
    /// <summary>
    /// One row per player level; the level is a byte, so it tops out at 255.
    /// </summary>
    public class ResPlayerLevelUpData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bLevel;                //等级
        public uint dwExpToNextLevel;        //升级所需经验
        public uint dwAwardMoney;            //升级所得金币奖励
        public uint dwAwardDiamond;        //升级所得钻石奖励
        /// <summary>
        /// Unit of the rate is not shown; it is read as stored.
        /// </summary>
        public uint dwScoreAddRate;        //不同等级获得分数倍率
    }

    public class RoleUnLockConditionData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bType;
        public int iParam1;
        public int iParam2;
    }

    public class ResRole : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bID;
        public byte[] szName = new byte[SharedGamedef.ROLE_NAME_LEN];
        public byte[] szIcon = new byte[SharedGamedef.ROLE_ICON_PATH_LEN];
        public byte bSex;
        public byte bInitRarity;
        public byte bSort;
        public uint dwPreciousID;
        public byte bInitLevel;
        public uint dwDiamondGetCost;
        public uint dwMoneyGetCost;
        /// <summary>
        /// Fixed ROLE_COND_NUM slots, null until filled.
        /// </summary>
        public RoleUnLockConditionData[] astUnLockCondition = new RoleUnLockConditionData[SharedGamedef.ROLE_COND_NUM];
        /// <summary>
        /// ushort columns cap these values at 65535.
        /// </summary>
        public ushort wInitHp;
        public ushort wLevelUpHpUpgrade;        //每角色升级增加上限生命值
        public ushort wBaseScoreUpgrade;        //角色出生分数
        public ushort wLevelUpScoreUpgrade;        //角色升级分数
        public ushort wAttackScoreExtraAdd;        //攻击得分
        public ushort wLevelUpAttackScoreUpgrade;    //角色每升级攻击分数的提升
    }
}
