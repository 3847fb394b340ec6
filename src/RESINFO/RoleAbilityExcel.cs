using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    /// <summary>
    /// 开启/关闭技能属性
    /// </summary>
    public class RoleAbilityArrtibute : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte[] szName = new byte[ItemRoleAbilityExcel.ROLE_ATTRIBUTE_NAME_LEN];
        public byte[] szParam = new byte[ItemRoleAbilityExcel.ROLE_ATTRIBUTE_PARAM_LEN];
    }

    public class ResRoleAbilityData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bID;
        public byte[] szName = new byte[ItemRoleAbilityExcel.ROLE_ABILITY_NAME_LEN];
        public byte bLevel;
        public byte bFuncType;
        public int iSkillKillScore;
        public int[] Param = new int[ItemRoleAbilityExcel.ROLE_ABILITY_PARAM_NUM];
        public byte[] szDesc = new byte[ItemRoleAbilityExcel.ROLE_ABILITY_DESC_LEN];
        public byte[] szDisplay = new byte[ItemRoleAbilityExcel.ROLE_ABILITY_DISPLAY_LEN];
        public byte[] szIcon = new byte[ItemRoleAbilityExcel.ROLE_ABILITY_ICON_PATH_LEN]; //精灵在游戏内和卡牌界面显示的 绿色Icon
        /// <summary>
        /// Attribute slots are null until filled.
        /// </summary>
        public RoleAbilityArrtibute[] astArrtibute = new RoleAbilityArrtibute[ItemRoleAbilityExcel.ROLE_ABILITY_MAX_ARRIBUTE_NUM];
    }
}
