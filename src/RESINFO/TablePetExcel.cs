/*
 * Reads the pet tables: the pet row, the pet skill row, an upgrade cost row made of a fixed list
 * of currency and cost pairs, a global purchase row, a per-level upgrade effect row, and a grade
 * output row. Only the upgrade cost row holds nested objects; its construct creates the pairs and
 * its load reads them after the level. Every load reads fields in declared order and returns the
 * first failed read, skipping the rest, and string and list sizes come from constants on other
 * classes.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// The pet row, flat, with byte IDs, a signed rarity, money and sort values, four strings and a
    /// gameplay scale.
    /// </summary>
    public class ResPet : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte, so pet IDs run 0 to 255.
        /// </summary>
        public byte bID;
        public byte[] szName = new byte[TableItemPetExcel.PET_NAME_LEN];
        public byte bGrade;
        /// <summary>
        /// The only signed byte in the file, so rarity runs -128 to 127.
        /// </summary>
        public sbyte chRarity;
        public uint dwRecycleMoney;
        /// <summary>
        /// Signed sort key, read between the recycle money and the skill ID.
        /// </summary>
        public int iSort;
        public byte bSkillID;
        /// <summary>
        /// Unsigned 32-bit, unlike the byte IDs around it.
        /// </summary>
        public uint dwPreciousID;
        /// <summary>
        /// Two more single-byte IDs, 0 to 255 each, read in this order.
        /// </summary>
        public byte bCBRoleID;
        public byte bCBSkillID;
        public byte[] szIcon = new byte[TableItemPetExcel.PET_ICON_PATH_LEN];
        public byte[] szModel = new byte[TableItemPetExcel.PET_MODEL_PATH_LEN];
        /// <summary>
        /// Each path has its own capacity constant from TableItemPetExcel.
        /// </summary>
        public byte[] szHallModel = new byte[TableItemPetExcel.PET_HALLMODEL_PATH_LEN];
        public byte[] szDesc = new byte[TableItemPetExcel.PET_DESC_LEN];
        /// <summary>
        /// Signed and read last, after all four strings.
        /// </summary>
        public int iGamePlayScale;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bGrade);
            // A signed byte read into the sbyte field, so a raw byte 255 in the data would load as
            // -1.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt8(ref this.chRarity);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwRecycleMoney);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iSort);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bSkillID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwPreciousID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bCBRoleID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bCBSkillID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIcon);
            // Model and hall model paths are separate buffers, read one after the other.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szModel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szHallModel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iGamePlayScale);
            return ret;
        }
    }

    /// <summary>
    /// A skill row keyed by skill ID and level, carrying three signed base numbers and three string
    /// parameters; it has no nested objects.
    /// </summary>
    public class ResPetSkill : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte, so skill IDs run 0 to 255, the same range as ResPet.bSkillID.
        /// </summary>
        public byte bSkillID;
        public byte bLevel;
        /// <summary>
        /// Signed type code, read after the level byte.
        /// </summary>
        public int iType;
        public int iBaseNumParam1;
        public int iBaseNumParam2;
        public int iBaseNumParam3;
        /// <summary>
        /// The three string parameters share one capacity, PET_SKILL_PARAM_LEN.
        /// </summary>
        public byte[] szParam1 = new byte[TableItemPetSkillExcel.PET_SKILL_PARAM_LEN];
        public byte[] szParam2 = new byte[TableItemPetSkillExcel.PET_SKILL_PARAM_LEN];
        public byte[] szParam3 = new byte[TableItemPetSkillExcel.PET_SKILL_PARAM_LEN];
        /// <summary>
        /// Desc, display and icon each take their own TableItemPetSkillExcel capacity.
        /// </summary>
        public byte[] szDesc = new byte[TableItemPetSkillExcel.PET_SKILL_DESC_LEN];
        public byte[] szDisplay = new byte[TableItemPetSkillExcel.PET_SKILL_DISPLAY_LEN];
        public byte[] szIcon = new byte[TableItemPetSkillExcel.SKILL_ICON_PATH_LEN];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bSkillID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bLevel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iType);
            // The three base numbers are read before any string, then the three string parameters
            // in order.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iBaseNumParam1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iBaseNumParam2);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iBaseNumParam3);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szParam1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szParam2);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szParam3);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDisplay);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIcon);
            return ret;
        }
    }

    /// <summary>
    /// One currency type and cost pair, the element type of ResPetUpdateCost.
    /// </summary>
    public class ResPetUpgradeCostDesc : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bCurrencyType;
        /// <summary>
        /// Unsigned cost, 0 to 4294967295.
        /// </summary>
        public uint dwCost;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Type first, then cost; each pair in ResPetUpdateCost follows this order.
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bCurrencyType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwCost);
            return ret;
        }
    }

    /// <summary>
    /// Upgrade costs for one level: a level byte and a fixed list of currency and cost pairs.
    /// </summary>
    public class ResPetUpdateCost : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bLevel;
        /// <summary>
        /// Length is TableItemPetUpgradeExcel.PET_UPGRADE_MAX_NUM; elements are null until
        /// construct.
        /// </summary>
        public ResPetUpgradeCostDesc[] astCostDesc = new ResPetUpgradeCostDesc[TableItemPetUpgradeExcel.PET_UPGRADE_MAX_NUM];

        public TdrError.ErrorType construct()
        {
            for (int i = 0; i < this.astCostDesc.Length; i++)
            {
                // The pair's construct does nothing, so new instances are ready to load.
                this.astCostDesc[i] = new ResPetUpgradeCostDesc();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bLevel);
            // Reads every pair in index order after the level byte; with four pairs and a failure
            // at pair 1, pairs 2 and 3 would be skipped.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astCostDesc.Length; i++)
            {
                ret = this.astCostDesc[i].load(ref srcBuf, cutVer);
            }
            return ret;
        }
    }

    /// <summary>
    /// A single row of global pet buying settings, seven uints read in declared order.
    /// </summary>
    public class ResPetPurchase : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// The three grade costs come first: low, mid, high.
        /// </summary>
        public uint dwLowGradePetCost;
        public uint dwMidGradePetCost;
        public uint dwHighGradePetCost;
        /// <summary>
        /// Read as a plain uint rate; nothing here divides or multiplies by it.
        /// </summary>
        public uint dwMoneyPerDiamond;
        public uint dwChipCount;
        /// <summary>
        /// The two chip caps are read last, the daily cap before the owned cap.
        /// </summary>
        public uint dwMaxChipEveryDay;
        public uint dwMaxChipOwned;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwLowGradePetCost);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMidGradePetCost);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwHighGradePetCost);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMoneyPerDiamond);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwChipCount);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMaxChipEveryDay);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMaxChipOwned);
            return ret;
        }
    }

    /// <summary>
    /// A per-pet, per-level upgrade row with three type bytes, three signed parameters and two
    /// descriptions.
    /// </summary>
    public class ResPetUpgrade : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bPetID;
        public byte bLevel;
        /// <summary>
        /// The three type bytes are separate fields read before any parameter, so the stream holds
        /// types 0, 1, 2 then params 0, 1, 2 rather than type and param pairs.
        /// </summary>
        public byte bUpgradeType0;
        public byte bUpgradeType1;
        public byte bUpgradeType2;
        /// <summary>
        /// Signed, so negative parameters load as read.
        /// </summary>
        public int iParam0;
        public int iParam1;
        public int iParam2;
        /// <summary>
        /// Both descriptions share PetUpgradeInfo.PET_UPGRADE_DESC_MAX_LENGTH.
        /// </summary>
        public byte[] szDesc = new byte[PetUpgradeInfo.PET_UPGRADE_DESC_MAX_LENGTH];
        public byte[] szNextLevelDesc = new byte[PetUpgradeInfo.PET_UPGRADE_DESC_MAX_LENGTH];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bPetID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bLevel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bUpgradeType0);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bUpgradeType1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bUpgradeType2);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam0);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam2);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDesc);
            // The next-level description is the final read.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szNextLevelDesc);
            return ret;
        }
    }

    /// <summary>
    /// A grade output row: three grade ID and probability pairs, low, mid and high.
    /// </summary>
    public class ResPetOutput : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bLowGradeID;
        /// <summary>
        /// Unsigned probability paired with the grade ID just above it; load does not check that
        /// the three add up to any total.
        /// </summary>
        public uint dwLowGradeProbability;
        public byte bMidGradeID;
        public uint dwMidGradeProbability;
        public byte bHighGradeID;
        public uint dwHighGradeProbability;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // The stream alternates a byte ID and a uint probability for each grade, low first.
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bLowGradeID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwLowGradeProbability);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bMidGradeID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMidGradeProbability);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bHighGradeID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwHighGradeProbability);
            return ret;
        }
    }
}
