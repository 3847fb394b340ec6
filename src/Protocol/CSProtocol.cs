/*
 * Declares plain data classes for client-server messages: mail attachments and content,
 * open-platform tokens, location reports, role data, quest-condition counters and evaluation
 * results. Each class has a static BASEVERSION of 0 and a CURRVERSION of 1, plus public fields
 * with default values. None of the classes has methods; they only hold values. Container classes
 * such as ATTACHMENT_DATA, CSDT_OPENPLATFORM_AUTH and CSDT_POSITION_INFO hold the smaller classes
 * as fields that start null. Fixed-length byte buffers and object arrays are allocated when an
 * instance is constructed, and the slots of the object arrays start null.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using Protocol;

namespace Protocol
{
    public class ATTACHMENT_HEART
    {
        /// <summary>
        /// These are static readonly values rather than const, so they are set when the class is
        /// first initialized, and static initializers run in textual order. CURRVERSION reads
        /// BASEVERSION next. An unset uint is also 0, so swapping the two lines would still give
        /// CURRVERSION 1. A nonzero base, however, would have to stay declared first.
        /// </summary>
        public static readonly uint BASEVERSION = 0;
        /// <summary>
        /// Evaluates to 0 + 1 = 1. Every class in this file repeats this same pair of values.
        /// </summary>
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwHeartNum = 0;
    }

    public class ATTACHMENT_COIN
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCoinNum = 0;
    }

    public class ATTACHMENT_DIAMOND
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwDiamondNum = 0;
    }

    public class ATTACHMENT_PRECIOUS
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// A precious-item attachment carries both an ID and a count. The heart, coin and diamond
        /// attachments above hold only a count.
        /// </summary>
        public uint dwPreciousID = 0;
        public uint dwPreciousNum = 0;
    }

    public class ATTACHMENT_PROP
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwPropID = 0;
        public uint dwPropNum = 0;
    }

    public class ATTACHMENT_ROLE
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwRoleID = 0;
    }

    public class ATTACHMENT_PET
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwPetID = 0;
    }

    /// <summary>
    /// Groups one attachment of each kind. None of the seven members has an initializer, so each is
    /// null in a new instance and must be constructed before its fields are written.
    /// </summary>
    public class ATTACHMENT_DATA
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_stRole = BASEVERSION + 1;
        /// <summary>
        /// VERSION_stRole and VERSION_stPet both evaluate to BASEVERSION + 1 = 1, equal to
        /// CURRVERSION.
        /// </summary>
        public static readonly uint VERSION_stPet = BASEVERSION + 1;

        public ATTACHMENT_HEART stHeart;
        public ATTACHMENT_COIN stCoin;
        public ATTACHMENT_DIAMOND stDiamond;
        public ATTACHMENT_PRECIOUS stPrecious;
        public ATTACHMENT_PROP stProp;
        public ATTACHMENT_ROLE stRole;
        public ATTACHMENT_PET stPet;
    }

    public class MAIL_CONTENT_DATA
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwMailSubtype = 0;
        /// <summary>
        /// The content is a fixed 87-byte buffer allocated for each instance, so a new mail starts
        /// with every byte zero.
        /// </summary>
        public byte[] szMailContent = new byte[87];
    }

    public class CSDT_OPENPLATFORM_TOKEN
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// A 64-bit unsigned value that starts at 0. The class itself defines no unit for it.
        /// </summary>
        public ulong ullExpTime = 0;
        /// <summary>
        /// Each token instance allocates its own zero-filled 257-byte buffer.
        /// </summary>
        public byte[] szBuff = new byte[257];
    }

    /// <summary>
    /// Holds four tokens of the same shape. Each starts null, so every token that is needed must be
    /// constructed, which in turn allocates its own 257-byte buffer.
    /// </summary>
    public class CSDT_OPENPLATFORM_AUTH
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public CSDT_OPENPLATFORM_TOKEN stAtk;
        public CSDT_OPENPLATFORM_TOKEN stRtk;
        public CSDT_OPENPLATFORM_TOKEN stPtk;
        public CSDT_OPENPLATFORM_TOKEN stCode;
    }

    public class CSDT_NEAR_PLAYER_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// szOpenID is a zeroed 49-byte buffer. Gender is a single byte, and position and distance
        /// are signed 32-bit integers, all 0 by default.
        /// </summary>
        public byte[] szOpenID = new byte[49];
        public byte bGender = 0;
        public int iPosX = 0;
        public int iPosY = 0;
        public int iDistance = 0;
    }

    public class CSDT_LBS_LOCATION
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// Both coordinates are doubles that start at 0.0.
        /// </summary>
        public double dLatitude = 0;
        public double dLongitude = 0;
    }

    public class CSDT_LBS_CELL
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public int iMcc = 0;
        public int iMnc = 0;
        public int iLac = 0;
        public int iCellId = 0;
        public int iRssi = 0;
    }

    public class CSDT_LBS_WIFI
    {
        public static readonly uint BASEVERSION = 0;	//	基础版本
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// szMac is a zeroed 13-byte buffer for each instance, next to a signed 32-bit iRssi.
        /// </summary>
        public byte[] szMac = new byte[13];
        public int iRssi = 0;
    }

    public class CSDT_POSITION_INFO
    {
        public static readonly uint BASEVERSION = 0;	//	基础版本
        public static readonly uint CURRVERSION = BASEVERSION + 1;	//	当前版本

        /// <summary>
        /// stLBSLocation starts null. bIsLocationExist is a separate byte flag that starts at 0 and
        /// is stored apart from the location object itself.
        /// </summary>
        public CSDT_LBS_LOCATION stLBSLocation;
        public byte bIsLocationExist = 0;
        /// <summary>
        /// iCellRefer starts at 5, equal to the length of astLBSCells. The array's five slots start
        /// null, and the class keeps no link between this number and how many slots are filled.
        /// </summary>
        public int iCellRefer = 5;
        public CSDT_LBS_CELL[] astLBSCells = new CSDT_LBS_CELL[5];
        /// <summary>
        /// Wi-Fi follows the same pattern: iWifiRefer starts at 5, next to a five-slot astLBSWifi
        /// array whose slots start null.
        /// </summary>
        public int iWifiRefer = 5;
        public CSDT_LBS_WIFI[] astLBSWifi = new CSDT_LBS_WIFI[5];
    }

    public class CSDT_ABILITYDATA
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public byte bID = 0;
        public byte bLevel = 0;
    }

    public class CSDT_EQUIP_SLOT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public byte bObjectID = 0;
        public byte bPreciousID = 0;
    }

    /// <summary>
    /// Describes one role through byte-sized ID, level and flag fields, plus fixed arrays of
    /// ability and equip-slot entries.
    /// </summary>
    public class ROLEDATA
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_bRarity = BASEVERSION + 1;
        /// <summary>
        /// VERSION_bRarity, VERSION_bAbilityCnt and VERSION_astAbility all evaluate to 1, the same
        /// as CURRVERSION.
        /// </summary>
        public static readonly uint VERSION_bAbilityCnt = BASEVERSION + 1;
        public static readonly uint VERSION_astAbility = BASEVERSION + 1;

        public byte bID = 0;
        public byte bLevel = 0;
        public byte bRarity = 0;
        public byte bNewPlayerGuideFlag = 0;
        /// <summary>
        /// bAbilityCnt is a byte (0 to 255), while astAbility always has 15 slots that start null.
        /// The class does not tie the count to the array.
        /// </summary>
        public byte bAbilityCnt = 0;
        public CSDT_ABILITYDATA[] astAbility = new CSDT_ABILITYDATA[15];
        /// <summary>
        /// bEquipSlotCnt likewise stands apart from the five-slot astEquipSlot array, whose slots
        /// also start null.
        /// </summary>
        public byte bEquipSlotCnt = 0;
        public CSDT_EQUIP_SLOT[] astEquipSlot = new CSDT_EQUIP_SLOT[5];
        public byte bIsGotPreciousAward = 0;
    }

    /// <summary>
    /// Each CSDT_COND_* class holds the values for one kind of condition. Most have a single uint
    /// count starting at 0, and some add an ID or type byte next to it, as bLevelType does here.
    /// </summary>
    public class CSDT_COND_PLAYERTIMES
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_bLevelType = BASEVERSION + 1;

        public byte bLevelType = 0;
        public uint dwCount = 0;
    }

    public class CSDT_COND_SUMSCORE
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwScore = 0;
    }

    public class CSDT_COND_SUMLEVELCOIN
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCount = 0;
    }

    public class CSDT_COND_SUMCOLLECTITEM
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwItemID = 0;
        public uint dwCount = 0;
    }

    public class CSDT_COND_SUMKILLMST
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwMstID = 0;
        public uint dwCount = 0;
    }

    public class CSDT_COND_SUMGIVEHEART
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCount = 0;
    }

    public class CSDT_COND_CONTINUOUS_LOGIN
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCount = 0;
    }

    public class CSDT_COND_WEEKEND
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// A byte flag rather than a bool, 0 by default.
        /// </summary>
        public byte bIsWeekEnd = 0;
    }

    public class CSDT_COND_SPECIAL_DAY
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// A uint that starts at 0. No date format is defined in this class.
        /// </summary>
        public uint dwDate = 0;
    }

    public class CSDT_COND_SUM_SHARE
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCount = 0;
    }

    public class CSDT_COND_SUM_BUYPET_BYEGG
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCount = 0;
    }

    public class CSDT_COND_SUM_SPECIALACTION
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public byte bActionType = 0;
        public uint dwCount = 0;
    }

    public class CSDT_COND_SUM_SPECIALPLAYING
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public byte bPlayingType = 0;
        public uint dwCount = 0;
    }

    public class CSDT_COND_SUM_COSTMONEY
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCount = 0;
    }

    public class CSDT_COND_SUM_ADDDIAMOND
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCount = 0;
    }

    public class CSDT_COND_SUM_DIAMONDRECHARGE_TIMES
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCount = 0;
    }

    public class CSDT_COND_DIAMONDRECHARGE_NUM
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCount = 0;
    }

    public class CSDT_COND_SUM_BUYMONEY_BYDIAMOND_TIMES
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCount = 0;
    }

    public class CSDT_COND_ANYROLE_EVOLVE
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_bRoleID = BASEVERSION + 1;

        /// <summary>
        /// bRoleID is listed under the version constants above. bIsEvolve is not.
        /// </summary>
        public byte bRoleID = 0;
        public byte bIsEvolve = 0;
    }

    public class CSDT_COND_SUM_LOGINDAYS
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCount = 0;
    }

    public class CSDT_COND_ANYITEM_UPGRADE
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public byte bItemType = 0;
        public byte bIsUpgrade = 0;
    }

    public class CSDT_COND_PASS_THROUGHLEVEL
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwTarLevelSeq = 0;
        public byte bIsPassed = 0;
    }

    public class CSDT_COND_SINGLE_GAME_SCORE
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwScore = 0;
    }

    public class CSDT_COND_COST_DIAMOND_BUY_MONEY_ONCE
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_wMinDiamondNum = BASEVERSION + 1;
        public static readonly uint VERSION_wMaxDiamondNum = BASEVERSION + 1;

        /// <summary>
        /// dwDiamondNum is 32-bit, while wMinDiamondNum and wMaxDiamondNum are ushort, so those two
        /// cannot go above 65535.
        /// </summary>
        public uint dwDiamondNum = 0;
        public ushort wMinDiamondNum = 0;
        public ushort wMaxDiamondNum = 0;
    }

    /// <summary>
    /// Same layout and version constants as CSDT_COND_COST_DIAMOND_BUY_MONEY_ONCE above.
    /// </summary>
    public class CSDT_COND_COST_DIAMOND_BUY_HEART_ONCE
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_wMinDiamondNum = BASEVERSION + 1;
        public static readonly uint VERSION_wMaxDiamondNum = BASEVERSION + 1;

        public uint dwDiamondNum = 0;
        public ushort wMinDiamondNum = 0;
        public ushort wMaxDiamondNum = 0;
    }

    public class CSDT_COND_SUM_COST_DIAMOND
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwSumCostDiamond = 0;
    }

    public class CSDT_COND_SUM_COST_HEART
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwSumCostHeart = 0;
    }

    public class CSDT_COND_SUM_LOTTERY_PRECIOUS
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwSumLotteryPreciousTimes = 0;
    }

    public class CSDT_COND_SUMACTIVEVALUE_LOTTERY_CNT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCnt = 0;
    }

    public class CSDT_COND_SPECIAL_ROLE_PET_PLAYGAMES_CNT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public byte bRoleID = 0;
        public byte bPetID = 0;
        /// <summary>
        /// Two byte IDs narrow this count. The PASS_LEVEL class further down pairs the same two IDs
        /// with a level and a pass flag.
        /// </summary>
        public uint dwCnt = 0;
    }

    public class CSDT_COND_BUY_HEART_CNT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCnt = 0;
    }

    public class CSDT_COND_BUY_MATERIAL_CNT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwID = 0;
        public uint dwCnt = 0;
    }

    public class CSDT_COND_BUY_PET_BY_DIAMOND_CNT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCnt = 0;
    }

    public class CSDT_COND_BUY_PRECIOUS_BY_DIAMOND_CNT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCnt = 0;
    }

    public class CSDT_COND_PASS_HISTORY_SCORE
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public byte bIsPass = 0;
    }

    public class CSDT_COND_USEPROP_INLEVEL_CNT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwPropID = 0;
        public uint dwCnt = 0;
    }

    public class CSDT_COND_SPECIAL_ROLE_PET_PASS_LEVEL
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public byte bRoleID = 0;
        public byte bPetID = 0;
        public uint dwLevelID = 0;
        public byte bIsPass = 0;
    }

    public class CSDT_COND_PRECIOUSCHIP_LOTTERY_CNT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCnt = 0;
    }

    public class CSDT_COND_FINISH_DAILYQUEST_CNT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCnt = 0;
    }

    public class CSDT_COND_COMPOSE_MATERIAL
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwID = 0;
        public byte bIsDone = 0;
    }

    public class CSDT_COND_RECEIVE_FRIEND_SEND_HEART_CNT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCnt = 0;
    }

    public class CSDT_COND_PETCHIP_LOTTERY_CNT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwCnt = 0;
    }

    public class CSDT_COND_PASS_RANDOM_THROUGHLEVEL
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        // version list below
        public static readonly uint VERSION_bIsPassed = BASEVERSION + 1;

        public uint dwTarLevelSeq = 0;
        public byte bIsPassed = 0;
    }

    public class CSDT_COND_FINISH_CONDACTIVITY_QUEST_NUM
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// bFinishQuestNum is a byte, so it ranges from 0 to 255, unlike the uint counts used by
        /// most other conditions.
        /// </summary>
        public byte bFinishQuestNum = 0;
    }

    public class DT_FALL_OBJECT
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwID = 0;
        /// <summary>
        /// bNum is a byte, which caps a single entry at 255.
        /// </summary>
        public byte bNum = 0;
    }

    public class DT_EXCACHE_EVAL_RESULT_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        /// <summary>
        /// The final score, experience and gold are unsigned 32-bit values that start at 0.
        /// </summary>
        public uint dwFinalScore = 0;
        public uint dwFinalExp = 0;
        public uint dwFinalGold = 0;
    }

    public class DT_EXCACHE_EVAL_ADDITION_ITEM
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public byte bAdditionType = 0;
        /// <summary>
        /// wAdditonID is a 16-bit ushort between two byte fields, so its range is 0 to 65535.
        /// </summary>
        public ushort wAdditonID = 0;
        public byte bAdditionBitmap = 0;
    }

    public class DT_EXCACHE_EVAL_ADDITION_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = BASEVERSION + 1;

        public uint dwScoreAddition = 0;
        public uint dwExpAddition = 0;
        public uint dwGoldAddition = 0;
        /// <summary>
        /// bAdditionCnt is a byte, while astAdditionData always has 12 slots that start null. The
        /// class does not link the count to the array.
        /// </summary>
        public byte bAdditionCnt = 0;
        public DT_EXCACHE_EVAL_ADDITION_ITEM[] astAdditionData = new DT_EXCACHE_EVAL_ADDITION_ITEM[12];
    }

}
