/*
 * Reads role upgrade data: a material cost pair, a level-up row with HP values, a coin cost and a
 * fixed list of materials, and an evolve row with rarity, ability, level range, coin cost, a fixed
 * list of materials and nine display strings. Both rows share MaterialCostData but size their
 * lists with different constants, ROLE_UPDATE_COST_MAX_NUM and ROLE_UPGRADE_COST_MAX_NUM. Each
 * row's construct creates its material entries before load reads them, right after the coin cost.
 * Every load returns the first failed read and skips what follows.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    public class MaterialCostData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bID;  //精灵ID
        /// <summary>
        /// The count is a byte, so one entry asks for at most 255 of a material.
        /// </summary>
        public byte bNum;        

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bNum);
            return ret;
        }
    }

    public class ResRoleUpdateInfo : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bID;
        public byte bLevel;
        /// <summary>
        /// HP values are ushorts, 0 to 65535.
        /// </summary>
        public ushort wHp;
        public ushort wDropPitHp;        //角色升级掉下陷阱，钻石砸中需要扣除的Hp

        /// <summary>
        /// Coin type is a byte and the amount a uint; they are read in this order ahead of the
        /// materials.
        /// </summary>
        public byte bCostCoinType;
        public uint dwCostCoinNum;
        /// <summary>
        /// Every slot is read for each row, so each row in the data carries exactly
        /// ROLE_UPDATE_COST_MAX_NUM pairs.
        /// </summary>
        public MaterialCostData[] astCostMaterial = new MaterialCostData[RoleUpdateInfo.ROLE_UPDATE_COST_MAX_NUM];

        public TdrError.ErrorType construct()
        {
            for (int i = 0; i < this.astCostMaterial.Length; i++)
            {
                // MaterialCostData.construct does nothing, so new instances are ready to load.
                this.astCostMaterial[i] = new MaterialCostData();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Level-up rows start with the role ID, then the level.
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bLevel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt16(ref this.wHp);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt16(ref this.wDropPitHp);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bCostCoinType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwCostCoinNum);
            // Each pair reads its ID byte then its count byte before the next pair begins.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astCostMaterial.Length; i++)
            {
                ret = this.astCostMaterial[i].load(ref srcBuf, cutVer);
            }
            return ret;
        }
    }

    public class ResRoleEvolveInfo : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);
        
        public byte bID;
        public byte bRarity;
        /// <summary>
        /// A byte ID, 0 to 255, read right after the rarity.
        /// </summary>
        public byte bGetAbilityID;
        /// <summary>
        /// The level range is two bytes read min then max; load does not check that min is not
        /// above max.
        /// </summary>
        public byte bLevelMin;
        public byte bLevelMax;
        public byte bCostCoinType;
        public uint dwCostCoinNum;
        /// <summary>
        /// Same element type as the level-up row but a different length constant.
        /// </summary>
        public MaterialCostData[] astCostMaterial = new MaterialCostData[RoleUpgradeInfo.ROLE_UPGRADE_COST_MAX_NUM];

        
        /// <summary>
        /// Nine strings follow the materials, each in a buffer whose size comes from SharedGamedef
        /// or ItemRoleUpgradeExcel.
        /// </summary>
        public byte[] szIcon = new byte[SharedGamedef.ROLE_ICON_PATH_LEN];
        public byte[] szHallShow = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_HALLSHOW_NAME_LEN]; 
        public byte[] szBodyIcon = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_BODYICON_PATH_LEN];
        public byte[] szAdHallAni = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_ADHALLANI_PATH_LEN];
        public byte[] szModel = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_MODELNAME_LEN];
        public byte[] szDesc = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_DESC_LEN];
        public byte[] szDescripPerfab = new byte[ItemRoleUpgradeExcel.ROLE_GRADE_DESCRIP_PREFAB_LEN];
        public byte[] szEvolveInfo = new byte[ItemRoleUpgradeExcel.CARD_ROLE_EVOVLE_INFO_LEN];
        public byte[] szEvolveDesc = new byte[ItemRoleUpgradeExcel.CARD_ROLE_EVOVLE_DESC_LEN];

        public TdrError.ErrorType construct()
        {
            for (int i = 0; i < this.astCostMaterial.Length; i++)
            {
                // As in the level-up row, only the instances are created.
                this.astCostMaterial[i] = new MaterialCostData();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bRarity);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bGetAbilityID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bLevelMin);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bLevelMax);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bCostCoinType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwCostCoinNum);
            // If material 0 fails, the remaining materials and all nine strings are skipped.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astCostMaterial.Length; i++)
            {
                ret = this.astCostMaterial[i].load(ref srcBuf, cutVer);
            }
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIcon);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szHallShow);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szBodyIcon);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szAdHallAni);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szModel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDescripPerfab);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szEvolveInfo);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szEvolveDesc);
            // Returns TDR_NO_ERROR only if every read above succeeded.
            return ret;
        }
    }
}
