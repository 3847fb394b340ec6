using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    public class MaterialCostData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bID;  //精灵ID
        public byte bNum;        
    }

    public class ResRoleUpdateInfo : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bID;
        public byte bLevel;
        public ushort wHp;
        public ushort wDropPitHp;        //角色升级掉下陷阱，钻石砸中需要扣除的Hp

        public byte bCostCoinType;
        public uint dwCostCoinNum;
        /// <summary>
        /// Slot count comes from RoleUpdateInfo, while ResRoleEvolveInfo uses RoleUpgradeInfo's
        /// constant.
        /// </summary>
        public MaterialCostData[] astCostMaterial = new MaterialCostData[RoleUpdateInfo.ROLE_UPDATE_COST_MAX_NUM];
    }

    public class ResRoleEvolveInfo : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);
        
        public byte bID;
        public byte bRarity;
        public byte bGetAbilityID;
        public byte bLevelMin;
        public byte bLevelMax;
        public byte bCostCoinType;
        public uint dwCostCoinNum;
        /// <summary>
        /// Different length constant from ResRoleUpdateInfo; the two arrays are not
        /// interchangeable.
        /// </summary>
        public MaterialCostData[] astCostMaterial = new MaterialCostData[RoleUpgradeInfo.ROLE_UPGRADE_COST_MAX_NUM];

        
        public byte[] szIcon = new byte[SharedGamedef.ROLE_ICON_PATH_LEN];
        public byte[] szHallShow = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_HALLSHOW_NAME_LEN]; 
        public byte[] szBodyIcon = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_BODYICON_PATH_LEN];
        public byte[] szAdHallAni = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_ADHALLANI_PATH_LEN];
        public byte[] szModel = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_MODELNAME_LEN];
        public byte[] szDesc = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_DESC_LEN];
        public byte[] szDescripPerfab = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_DESCRIP_PREFAB_LEN];
        public byte[] szEvolveInfo = new byte[ItemRoleUpgradeExcel.CARD_ROLE_EVOVLE_INFO_LEN];
        public byte[] szEvolveDesc = new byte[ItemRoleUpgradeExcel.CARD_ROLE_EVOVLE_DESC_LEN];
    }
}
