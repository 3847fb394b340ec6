using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    public class ResPet : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bID;
        public byte[] szName = new byte[TableItemPetExcel.PET_NAME_LEN];
        public byte bGrade;
        /// <summary>
        /// sbyte allows -128 to 127.
        /// </summary>
        public sbyte chRarity;
        public uint dwRecycleMoney;
        public byte bSort;
        public byte bSkillID;
        public uint dwPreciousID;
        /// <summary>
        /// CB role and skill IDs are bytes like the other IDs.
        /// </summary>
        public byte bCBRoleID;
        public byte bCBSkillID;
        public byte[] szIcon = new byte[TableItemPetExcel.PET_ICON_PATH_LEN];
        public byte[] szModel = new byte[TableItemPetExcel.PET_MODEL_PATH_LEN];
        public byte[] szHallModel = new byte[TableItemPetExcel.PET_HALLMODEL_PATH_LEN];
        public byte[] szDesc = new byte[TableItemPetExcel.PET_DESC_LEN];
        /// <summary>
        /// Stored as int; any scaling is applied where it is read.
        /// </summary>
        public int iGamePlayScale;
    }

    public class ResPetSkill : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bSkillID;
        public byte bLevel;
        public int iType;
        public int iBaseNumParam1;
        public int iBaseNumParam2;
        public int iBaseNumParam3;
        public byte[] szParam1 = new byte[TableItemPetSkillExcel.PET_SKILL_PARAM_LEN];
        public byte[] szParam2 = new byte[TableItemPetSkillExcel.PET_SKILL_PARAM_LEN];
        public byte[] szParam3 = new byte[TableItemPetSkillExcel.PET_SKILL_PARAM_LEN];
        public byte[] szDesc = new byte[TableItemPetSkillExcel.PET_SKILL_DESC_LEN];
        public byte[] szDisplay = new byte[TableItemPetSkillExcel.PET_SKILL_DISPLAY_LEN];
        public byte[] szIcon = new byte[TableItemPetSkillExcel.SKILL_ICON_PATH_LEN];
    }

    public class ResPetUpgradeCostDesc : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bCurrencyType;
        public uint dwCost;
    }

    public class ResPetUpdateCost : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bLevel;
        public ResPetUpgradeCostDesc[] astCostDesc = new ResPetUpgradeCostDesc[TableItemPetUpgradeExcel.PET_UPGRADE_MAX_NUM];
    }

    public class ResPetPurchase : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwLowGradePetCost;
        public uint dwMidGradePetCost;
        public uint dwHighGradePetCost;
        /// <summary>
        /// Exchange rate; for example, 100 means one diamond equals 100 money.
        /// </summary>
        public uint dwMoneyPerDiamond;
        public uint dwChipCount;
        public uint dwMaxChipEveryDay;
        public uint dwMaxChipOwned;
    }

    public class ResPetUpgrade : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bPetID;
        public byte bLevel;
        public byte bUpgradeType0;
        public byte bUpgradeType1;
        public byte bUpgradeType2;
        public int iParam0;
        public int iParam1;
        public int iParam2;
        public byte[] szDesc = new byte[PetUpgradeInfo.PET_UPGRADE_DESC_MAX_LENGTH];
        public byte[] szNextLevelDesc = new byte[PetUpgradeInfo.PET_UPGRADE_DESC_MAX_LENGTH];
    }

    public class ResPetOutput : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bLowGradeID;
        public uint dwLowGradeProbability;
        public byte bMidGradeID;
        public uint dwMidGradeProbability;
        public byte bHighGradeID;
        public uint dwHighGradeProbability;
    }
}
