/*
 * Declares plain data classes for protocol messages about props, pets, precious objects, friends
 * and rankings, level start and evaluation, through-level keys, payments, hearts, invitations and
 * mail. Each class holds only public fields with defaults plus static readonly version numbers:
 * every class declares CURRVERSION and a BASEVERSION of 0u, and some also declare per-field
 * VERSION_ constants. There are no methods, so nothing here validates values, serializes them or
 * keeps related fields in step. Messages nest records: packages hold CSDT_ records, which hold
 * further records such as coin, award and heart info.
 */
namespace Protocol
{
    /// <summary>
    /// Pairs by name with SCPKG_PROP_BUY_RSP, and both declare CURRVERSION 10003u; the response
    /// repeats dwPropID and stCostInfo and adds bRandomPropID and a result code.
    /// </summary>
    public class CSPKG_PROP_BUY_REQ
    {
        public uint dwPropID = 0u;
        /// <summary>
        /// Starts as null, so a newly built request carries no cost record until one is assigned.
        /// </summary>
        public CSDT_COIN_INFO stCostInfo = null;
    
        /// <summary>
        /// Static readonly, so the number belongs to the type rather than to each message and is
        /// read as CSPKG_PROP_BUY_REQ.CURRVERSION; unlike a const it is set at type initialization
        /// and cannot be reassigned afterwards.
        /// </summary>
        public readonly static uint CURRVERSION = 10003u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_PROP_BUY_RSP
    {
        public uint dwPropID = 0u;
        public byte bRandomPropID = 0;
        /// <summary>
        /// The result code is named wResult here, while sibling responses use wRet or wRetCode for
        /// a ushort in the same role, so code that reads results across message types has to handle
        /// each name.
        /// </summary>
        public ushort wResult = 0;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10003u;
        public readonly static uint BASEVERSION = 0u;
    }
    /// <summary>
    /// Its CURRVERSION of 10005u differs from the buy request and response above, so this class's
    /// version is tracked separately from that pair.
    /// </summary>
    public class SCPKG_PROP_ADD_NOTIFY
    {
        public ushort wRetCode = 0;
        public uint dwPropID = 0u;
        /// <summary>
        /// An unsigned 32-bit count, ranging from 0 to 4294967295.
        /// </summary>
        public uint dwPropNum = 0u;
    
        public readonly static uint CURRVERSION = 10005u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_PET_BUY_REQ
    {
        public byte bBuyType = 0;
        /// <summary>
        /// A buy request combines a one-byte bBuyType with a cost record that starts as null.
        /// </summary>
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10026u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_PET_BUY_RSP
    {
        public ushort wRet = 0;
        /// <summary>
        /// Holds its own record type for the pet result, separate from the coin record beside it;
        /// both start as null.
        /// </summary>
        public CSDT_PET_GET_RESULT stBuyResult = null;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10026u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_PET_SELECT_REQ
    {
        /// <summary>
        /// Has no initializer, unlike most fields in this namespace, but as a byte field it still
        /// starts at 0 by C# default, so the class behaves the same as if it had one.
        /// </summary>
        public byte bPetID;
    
        public readonly static uint CURRVERSION = 10027u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_PET_SELECT_RSP
    {
        public byte bPetID = 0;
        public ushort wRet = 0;
    
        public readonly static uint CURRVERSION = 10027u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_PET_UPDATE_REQ
    {
        public byte bPetID = 0;
        /// <summary>
        /// A byte, so any target level sent in this field must lie between 0 and 255.
        /// </summary>
        public byte bTargetLevel = 0;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10028u;
        public readonly static uint BASEVERSION = 0u;
    }
    /// <summary>
    /// Besides repeating the request's pet ID, target level and cost, the response adds an award
    /// record, which also starts as null.
    /// </summary>
    public class SCPKG_PET_UPDATE_RSP
    {
        public ushort wRet = 0;
        public byte bPetID = 0;
        public byte bTargetLevel = 0;
        public CSDT_COIN_INFO stCostInfo = null;
        public CSDT_AWARD_INFO stAward = null;
    
        public readonly static uint CURRVERSION = 10028u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_PETCHIP_LOTTERY_REQ
    {
        /// <summary>
        /// The only payload is the cost record, so a new instance with nothing assigned carries a
        /// null cost.
        /// </summary>
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10029u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_PETCHIP_LOTTERY_RSP
    {
        public ushort wRet = 0;
        public CSDT_AWARD_INFO stAward = null;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10029u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_PRECIOUS_CHEST_REQ
    {
        /// <summary>
        /// A signed int, unlike the unsigned and byte IDs elsewhere in this namespace, so negative
        /// chest IDs are representable and nothing here rejects them.
        /// </summary>
        public int iChestID = 0;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10034u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_PRECIOUS_CHEST_RSP
    {
        public ushort wRetCode = 0;
        public int iChestID = 0;
        public CSDT_AWARD_INFO stAward = null;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10034u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_PRECIOUS_UPGRADE_REQ
    {
        public byte bObjectID = 0;
        public byte bTargetLevel = 0;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10035u;
        public readonly static uint BASEVERSION = 0u;
    }
    /// <summary>
    /// Beyond echoing the request's object ID, target level and cost, this response adds
    /// bIsRandomFail and wActiveValueOnFail, which the request does not have.
    /// </summary>
    public class SCPKG_PRECIOUS_UPGRADE_RSP
    {
        public ushort wRetCode = 0;
        public byte bIsRandomFail = 0;
        public byte bObjectID = 0;
        public byte bTargetLevel = 0;
        public CSDT_COIN_INFO stCostInfo = null;
        public ushort wActiveValueOnFail = 0;
    
        public readonly static uint CURRVERSION = 10035u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_PRECIOUS_UNLOCK_SLOT_REQ
    {
        public byte bSlotID = 0;
        /// <summary>
        /// The unlock type is a request field here and a notification field below, but the response
        /// in between does not carry it.
        /// </summary>
        public byte bUnlockType = 0;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10036u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_PRECIOUS_UNLOCK_SLOT_RSP
    {
        public ushort wRetCode = 0;
        public byte bSlotID = 0;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10036u;
        public readonly static uint BASEVERSION = 0u;
    }
    /// <summary>
    /// Declares CURRVERSION 10040u, apart from the 10036u of the unlock request and response,
    /// although it shares their bSlotID field.
    /// </summary>
    public class SCPKG_PRECIOUS_UNLOCK_SLOT_NTF
    {
        public byte bSlotID = 0;
        public byte bUnlockType = 0;
    
        public readonly static uint CURRVERSION = 10040u;
        public readonly static uint BASEVERSION = 0u;
    }
    /// <summary>
    /// Has the same three byte IDs as CSPKG_PRECIOUS_UNEQUIP_REQ; apart from the class name, only
    /// CURRVERSION (10037u versus 10038u) tells the two request types apart.
    /// </summary>
    public class CSPKG_PRECIOUS_EQUIP_REQ
    {
        public byte bObjectID = 0;
        public byte bSlotID = 0;
        public byte bRoleID = 0;
    
        public readonly static uint CURRVERSION = 10037u;
        public readonly static uint BASEVERSION = 0u;
    }
    /// <summary>
    /// Repeats all three IDs from the request and adds wRetCode, so the reply can be matched to its
    /// object, slot and role from its own fields.
    /// </summary>
    public class SCPKG_PRECIOUS_EQUIP_RSP
    {
        public ushort wRetCode = 0;
        public byte bObjectID = 0;
        public byte bSlotID = 0;
        public byte bRoleID = 0;
    
        public readonly static uint CURRVERSION = 10037u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_PRECIOUS_UNEQUIP_REQ
    {
        public byte bObjectID = 0;
        public byte bSlotID = 0;
        public byte bRoleID = 0;
    
        public readonly static uint CURRVERSION = 10038u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_PRECIOUS_UNEQUIP_RSP
    {
        public ushort wRetCode = 0;
        public byte bObjectID = 0;
        public byte bSlotID = 0;
        public byte bRoleID = 0;
    
        public readonly static uint CURRVERSION = 10038u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_PRECIOUS_SELL_REQ
    {
        public byte bObjectID = 0;
        /// <summary>
        /// Named stGetCoinInfo rather than stCostInfo as in the other precious requests; code that
        /// looks for a cost field by name will not find one here.
        /// </summary>
        public CSDT_COIN_INFO stGetCoinInfo = null;
    
        public readonly static uint CURRVERSION = 10039u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_PRECIOUS_SELL_RSP
    {
        public ushort wRetCode = 0;
        public byte bObjectID = 0;
        public CSDT_COIN_INFO stGetCoinInfo = null;
    
        public readonly static uint CURRVERSION = 10039u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_PRECIOUS_PACKAGE_ENLARGE_REQ
    {
        /// <summary>
        /// A ushort, so package sizes range from 0 to 65535.
        /// </summary>
        public ushort wCurPackageSize = 0;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10050u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_PRECIOUS_PACKAGE_ENLARGE_RSP
    {
        public ushort wRetCode = 0;
        public ushort wNewPackageSize = 0;
        /// <summary>
        /// A byte, so the enlarge count this response carries cannot exceed 255.
        /// </summary>
        public byte bEnlargeCount = 0;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10050u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_GET_PRECIOUS_AWARD_REQ
    {
        /// <summary>
        /// The two bytes together select an award; the response repeats both alongside wRetCode and
        /// the award record.
        /// </summary>
        public byte bReason = 0;
        public byte bID = 0;
    
        public readonly static uint CURRVERSION = 10044u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_GET_PRECIOUS_AWARD_RSP
    {
        public ushort wRetCode = 0;
        public byte bReason = 0;
        public byte bID = 0;
        public CSDT_AWARD_INFO stAward = null;
    
        public readonly static uint CURRVERSION = 10044u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_PRECIOUS_SKILL_AWARD
    {
        /// <summary>
        /// One entry of the skill-award notification below; the nested award record starts as null.
        /// </summary>
        public byte bPreciousID = 0;
        public byte bObjectID = 0;
        public CSDT_AWARD_INFO stSkillAward = null;
    
        public readonly static uint CURRVERSION = 10008u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_PRECIOUS_SKILL_AWARD_NTF
    {
        /// <summary>
        /// A byte count beside a separate array that starts as null; nothing in the class keeps the
        /// two equal, so whoever fills one must set the other, and the count can describe at most
        /// 255 entries.
        /// </summary>
        public byte bAwardCnt = 0;
        public CSDT_PRECIOUS_SKILL_AWARD[] astAward = null;
    
        public readonly static uint CURRVERSION = 10008u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_IGNOREFRIEND_REQ
    {
        /// <summary>
        /// An ID kept as raw bytes rather than a string; the encoding is not fixed by this class.
        /// </summary>
        public byte[] szFriendOpenID = null;
    
        public readonly static uint CURRVERSION = 10056u;
        public readonly static uint BASEVERSION = 0u;
    }
    /// <summary>
    /// Declares CURRVERSION 10057u while its request declares 10056u, unlike most request and
    /// response pairs here, which share a number. It also carries a cost record that the request
    /// lacks.
    /// </summary>
    public class SCPKG_IGNOREFRIEND_RSP
    {
        public ushort wRetCode = 0;
        public byte[] szFriendOpenID = null;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10057u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_RANK_INFO
    {
        /// <summary>
        /// Raw bytes like the other OpenID fields; the numeric fields after it are bytes, so player
        /// level, role ID and pet ID each fit 0 to 255.
        /// </summary>
        public byte[] szOpenID = null;
        public uint dwLastWeekScore = 0u;
        public byte bCurRoleID = 0;
        public byte bPlayerLevel = 0;
        public byte bCurPetID = 0;
    
        public readonly static uint CURRVERSION = 10059u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_LASTWEEKRANK_NTF
    {
        public ushort wRetCode = 0;
        /// <summary>
        /// An unsigned rank index, separate from bRankNum, which counts the entries in astRankInfo.
        /// </summary>
        public uint dwMyRankIndex = 0u;
        public CSDT_RECORD_INFO stRecordInfo = null;
        /// <summary>
        /// A byte count beside the array below, which starts as null; nothing ties them together,
        /// so the count and the array length must be set consistently by the sender.
        /// </summary>
        public byte bRankNum = 0;
        public CSDT_RANK_INFO[] astRankInfo = null;
        public CSDT_AWARD_LIST stAwardInfo = null;
    
        public readonly static uint CURRVERSION = 10059u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_RECEIVEHEART_SET_REQ
    {
        /// <summary>
        /// One byte holding the setting; the response repeats it next to wRetCode.
        /// </summary>
        public byte bIsOn = 0;
    
        public readonly static uint CURRVERSION = 10062u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_RECEIVEHEART_SET_RSP
    {
        public ushort wRetCode = 0;
        public byte bIsOn = 0;
    
        public readonly static uint CURRVERSION = 10062u;
        public readonly static uint BASEVERSION = 0u;
    }
    /// <summary>
    /// A per-friend record with 18 fields mixing byte arrays, scores and small counters. Eight of
    /// the later fields have their own VERSION_ constant, while the earlier ones (ID, scores,
    /// current role and pet, heart fields, nickname and head URL) have none declared here.
    /// </summary>
    public class CSDT_FRIEND_UPDATE_INFO
    {
        public byte[] szOpenID = null;
        public uint dwCurWeekScore = 0u;
        public uint dwLastWeekScore = 0u;
        public byte bCurRoleID = 0;
        public byte bCurRoleLevel = 0;
        public byte bCurRoleRarity = 0;
        public byte bPlayerLevel = 0;
        public byte bCurPetID = 0;
        public byte bCanReceiveHeart = 0;
        public uint dwSendHeartCountDownSecs = 0u;
        /// <summary>
        /// Raw byte arrays, both null by default, like szOpenID above.
        /// </summary>
        public byte[] szNickName = null;
        public byte[] szHeadUrl = null;
        public byte bCanFriendRelay = 0;
        /// <summary>
        /// ushort counters, so each ranges from 0 to 65535, while bFriendInviteCntToday below is a
        /// byte and stops at 255.
        /// </summary>
        public ushort wFriendRelayCntToday = 0;
        public ushort wFriendRelayScorePlus = 0;
        public byte bFriendInviteCntToday = 0;
        public ushort wFriendContinuesOfflineDays = 0;
        public ushort wCurMaxThroughLevelSeq = 0;
    
        public readonly static uint CURRVERSION = 10065u;
    
    
    
    
    
        /// <summary>
        /// Each of these static numbers is named after one field of this class; four of them share
        /// 10107u, one per relay or invite field.
        /// </summary>
        public readonly static uint VERSION_bCurRoleLevel = 10007u;
        public readonly static uint VERSION_bCurRoleRarity = 10011u;
        public readonly static uint VERSION_bCanFriendRelay = 10107u;
        public readonly static uint VERSION_wFriendRelayCntToday = 10107u;
        public readonly static uint VERSION_wFriendRelayScorePlus = 10107u;
        public readonly static uint VERSION_bFriendInviteCntToday = 10107u;
        public readonly static uint VERSION_wFriendContinuesOfflineDays = 10108u;
        public readonly static uint VERSION_wCurMaxThroughLevelSeq = 10112u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_FRIEND_DELETE_INFO
    {
        public byte[] szOpenID = null;
    
        public readonly static uint CURRVERSION = 10065u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_FRIEND_IGNORED_INFO
    {
        public byte[] szOpenID = null;
        public byte[] szNickName = null;
        public byte[] szHeadUrl = null;
    
        public readonly static uint CURRVERSION = 10065u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_RANKLIST_UPDATE_REQ
    {
        public uint dwLastRankUpdateTime = 0u;
    
        public readonly static uint CURRVERSION = 10066u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_FRIENDINFO
    {
        /// <summary>
        /// Holds three alternative records for one friend (update, delete, ignored), each null
        /// until assigned; nothing here limits how many of them are set at once.
        /// </summary>
        public CSDT_FRIEND_UPDATE_INFO stUpdateFriend = null;
        public CSDT_FRIEND_DELETE_INFO stDeleteFriend = null;
        public CSDT_FRIEND_IGNORED_INFO stIgnoredFriend = null;
    
        public readonly static uint CURRVERSION = 10067u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_FRIENDINFO_DATA
    {
        /// <summary>
        /// A byte kept beside the friend-info holder; nothing in this class links its value to
        /// which member of stFriendInfo is set.
        /// </summary>
        public byte bType = 0;
    
        public CSDT_FRIENDINFO stFriendInfo = null;
    
        public readonly static uint CURRVERSION = 10067u;
        public readonly static uint BASEVERSION = 0u;
    }
    /// <summary>
    /// Only bFriendRelayUseablePlayerLevel has a VERSION_ constant, equal to the class's
    /// CURRVERSION of 10107u.
    /// </summary>
    public class SCPKG_RANKLIST_UPDATE_RSP
    {
        public ushort wRetCode = 0;
        public uint dwRefreshCountDownSecs = 0u;
        public byte bIsRefreshData = 0;
        /// <summary>
        /// A ushort count of ignored friends, carried here without any list of them.
        /// </summary>
        public ushort wIgnoreFriendNum = 0;
        public byte bFriendRelayUseablePlayerLevel = 0;
    
        public readonly static uint CURRVERSION = 10107u;
    
    
    
        public readonly static uint VERSION_bFriendRelayUseablePlayerLevel = 10107u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_FRIENDLIST_UPDATE_NTF
    {
        /// <summary>
        /// Marks the last page of a paged friend list; wPageFriendCount below is a ushort while the
        /// array starts as null, and nothing in the class keeps the two in step.
        /// </summary>
        public byte bIsEndPage = 0;
        public uint dwRankUpdateTime = 0u;
        public ushort wPageFriendCount = 0;
    
        public CSDT_FRIENDINFO_DATA[] astFriendRankInfo = null;
    
        public readonly static uint CURRVERSION = 10067u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_SELFSCORE
    {
        /// <summary>
        /// Two unsigned week scores that this record carries as the only payload of the
        /// week-refresh notification below.
        /// </summary>
        public uint dwCurWeekScore = 0u;
        public uint dwLastWeekScore = 0u;
    
        public readonly static uint CURRVERSION = 10059u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_RANKWEEK_REFRESH_NTF
    {
        public CSDT_SELFSCORE stSelfScoreInfo = null;
    
        public readonly static uint CURRVERSION = 10059u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_REFRESHTOKEN_NTF
    {
        /// <summary>
        /// One byte is the whole payload; its meaning is set outside this class.
        /// </summary>
        public byte bCmd = 0;
    
        public readonly static uint CURRVERSION = 10070u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_GET_FRIEND_DETAIL_REQ
    {
        public byte[] szFriendOpenID = null;
    
        public readonly static uint CURRVERSION = 10071u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_PET_DETAIL
    {
        /// <summary>
        /// A byte count beside an array of pet records that starts as null; the role detail below
        /// follows the same count-plus-array layout with bHaveRoleCnt.
        /// </summary>
        public byte bPetCnt = 0;
        public CSDT_PETDATA[] astPetData = null;
    
        public readonly static uint CURRVERSION = 10071u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_ROLE_DETAIL
    {
        public byte bHaveRoleCnt = 0;
        public ROLEDATA[] astHaveRoleData = null;
    
        public readonly static uint CURRVERSION = 10071u;
        public readonly static uint BASEVERSION = 0u;
    }
    /// <summary>
    /// The reply to a friend detail request: it repeats the friend ID and nests achievement,
    /// record, pet, role and two precious records, all null until assigned, with the pet and role
    /// lists using the count-plus-array records above.
    /// </summary>
    public class SCPKG_GET_FRIEND_DETAIL_RSP
    {
        public ushort wRetCode = 0;
        public byte[] szFriendOpenID = null;
        public byte bSex = 0;
        public ACHIEVEMENTINFO stAchievementInfo = null;
        /// <summary>
        /// Two unsigned history values carried as plain numbers, outside any nested record.
        /// </summary>
        public uint dwHistoryTopScore = 0u;
        public uint dwHistoryThroughTop = 0u;
        public CSDT_RECORD_INFO stRecord = null;
    
        public CSDT_PET_DETAIL stPet = null;
    
    
        public CSDT_ROLE_DETAIL stRole = null;
    
    
        public CSDT_PRECIOUS_PACKAGE stPrecious = null;
    
    
        public CSDT_PRECIOUS_SLOT_INFO stPrecious_Slot = null;
    
    
        public readonly static uint CURRVERSION = 10071u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_FRIEND_OWN_AWARD_INFO
    {
        public byte bRuleID = 0;
        public CSDT_AWARD_INFO stAward = null;
    
        public readonly static uint CURRVERSION = 10073u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_FRIENDS_OWN_AWARD_NTF
    {
        /// <summary>
        /// Another byte count beside a separate array that starts as null; keep the two consistent
        /// when building the notification.
        /// </summary>
        public byte bCount = 0;
        public CSDT_FRIEND_OWN_AWARD_INFO[] astFriendOwn = null;
    
        public readonly static uint CURRVERSION = 10073u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_COLLECTITEM
    {
        public uint dwItemID = 0u;
        public uint dwItemNum = 0u;
    
        public readonly static uint CURRVERSION = 10074u;
        public readonly static uint BASEVERSION = 0u;
    }
    /// <summary>
    /// One pile inside a level store: a byte pile ID, a uint dwCollectNum and an array of item
    /// records. The array has no count field of its own name, so its length is the array's own.
    /// </summary>
    public class CSDT_LEVEL_COLLECTPILE
    {
        public byte bPileID = 0;
        public uint dwCollectNum = 0u;
        public CSDT_COLLECTITEM[] astCollectItem = null;
    
        public readonly static uint CURRVERSION = 10074u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_LEVEL_STORE
    {
        /// <summary>
        /// A byte pile count beside the pile array, so a store describes at most 255 piles through
        /// this count.
        /// </summary>
        public byte bPileNum = 0;
        public CSDT_LEVEL_COLLECTPILE[] astCollectPile = null;
    
        public readonly static uint CURRVERSION = 10074u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_CLASSICAL_START_REQ
    {
        /// <summary>
        /// The only field; its VERSION_ constant below equals the class's CURRVERSION of 10116u.
        /// </summary>
        public byte[] szFriendRelayOpenID = null;
    
        public readonly static uint CURRVERSION = 10116u;
    
    
        public readonly static uint VERSION_szFriendRelayOpenID = 10116u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_THROUGH_START_REQ
    {
        public ushort wThroughSeq = 0;
    
        public readonly static uint CURRVERSION = 10112u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_LEVEL_START_REQ
    {
        /// <summary>
        /// Holds one sub-request per level model, both null by default; bLevelModel in
        /// CSPKG_LEVEL_START_REQ is a separate byte, and nothing here ties it to which member is
        /// filled.
        /// </summary>
        public CSDT_CLASSICAL_START_REQ stClassicalReq = null;
        public CSDT_THROUGH_START_REQ stThroughLevelReq = null;
    
        public readonly static uint CURRVERSION = 10116u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_LEVEL_START_REQ
    {
        public uint dwClientLocalTime = 0u;
        public byte bLevelModel = 0;
        /// <summary>
        /// Has no initializer, so as a reference field it starts as null by C# default, the same as
        /// the explicit nulls elsewhere.
        /// </summary>
        public CSDT_LEVEL_START_REQ stStartReq;
    
        public readonly static uint CURRVERSION = 10116u;
    
    
        /// <summary>
        /// The only VERSION_ constant on this class, 10024u, lies below its CURRVERSION of 10116u.
        /// </summary>
        public readonly static uint VERSION_dwClientLocalTime = 10024u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_CLASSICAL_START_RSP
    {
        /// <summary>
        /// Null until assigned; the relay fields after it are bytes, so the relay player level,
        /// role ID, role level and rarity each fit 0 to 255.
        /// </summary>
        public CSDT_HEART_INFO stHeart = null;
    
        public byte bIsFallPreciousChip = 0;
        public byte bIsFriendRelaySelected = 0;
    
        public byte bFriendRelayPlayerLevel = 0;
    
        public byte bFriendRelayRoleID = 0;
    
        public byte bFriendRelayRoleLevel = 0;
    
        public byte bFriendRelayRoleRarity = 0;
    
        /// <summary>
        /// A uint, unlike the ushort through-level sequence numbers in the record below.
        /// </summary>
        public uint dwRandomLevelID = 0u;
    
        public readonly static uint CURRVERSION = 10116u;
    
        public readonly static uint VERSION_bIsFallPreciousChip = 10127u;
        public readonly static uint VERSION_bIsFriendRelaySelected = 10116u;
        public readonly static uint VERSION_bFriendRelayPlayerLevel = 10116u;
        public readonly static uint VERSION_bFriendRelayRoleID = 10116u;
        public readonly static uint VERSION_bFriendRelayRoleLevel = 10116u;
        public readonly static uint VERSION_bFriendRelayRoleRarity = 10116u;
        public readonly static uint VERSION_dwRandomLevelID = 10066u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_THROUGH_START_RSP
    {
        /// <summary>
        /// Both sequences are ushort, 0 to 65535; VERSION_ constants are declared for
        /// wRandomThroughSeq and stHeart but not for wThroughSeq.
        /// </summary>
        public ushort wThroughSeq = 0;
        public ushort wRandomThroughSeq = 0;
        public CSDT_HEART_INFO stHeart = null;
    
    
        public readonly static uint CURRVERSION = 10112u;
    
    
        public readonly static uint VERSION_wRandomThroughSeq = 10066u;
        public readonly static uint VERSION_stHeart = 10102u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_LEVEL_START_RSP
    {
        /// <summary>
        /// Mirrors CSDT_LEVEL_START_REQ with one response record per level model, both null by
        /// default.
        /// </summary>
        public CSDT_CLASSICAL_START_RSP stClassicalRsp = null;
        public CSDT_THROUGH_START_RSP stThroughLevelRsp = null;
    
        public readonly static uint CURRVERSION = 10112u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_LEVEL_START_RSP
    {
        public ushort wRet = 0;
        public uint dwPunishTimeLeft = 0u;
        public CSDT_PROP_LIST stPropInfo = null;
        public byte bLevelModel = 0;
        /// <summary>
        /// The same field name and type as in CSPKG_LEVEL_EVAL_REQ; nothing in these classes copies
        /// the value from one to the other.
        /// </summary>
        public uint dwEvalSeq = 0u;
        /// <summary>
        /// No initializer, so it starts as null by C# default.
        /// </summary>
        public CSDT_LEVEL_START_RSP stStartRsp;
    
        public readonly static uint CURRVERSION = 10112u;
    
        public readonly static uint VERSION_dwPunishTimeLeft = 10014u;
        public readonly static uint VERSION_stPropInfo = 10024u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_LEVEL_EVAL_REQ
    {
        public uint dwEvalSeq = 0u;
        public byte bLevelModel = 0;
        /// <summary>
        /// The collected items for the level, nested store to piles to items, null until assigned.
        /// </summary>
        public CSDT_LEVEL_STORE stLevelStore = null;
    
        public byte bIsValid = 0;
    
        public readonly static uint CURRVERSION = 10112u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_COST_INFO
    {
        /// <summary>
        /// A list form of the single stCostInfo used elsewhere: a byte count beside an array of
        /// coin records that starts as null, so it covers at most 255 costs and the count must
        /// match the array.
        /// </summary>
        public byte bCostCnt = 0;
        public CSDT_COIN_INFO[] astCostInfo = null;
    
        public readonly static uint CURRVERSION = 10066u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_LEVEL_EVAL_RSP
    {
        public ushort wRet = 0;
        public uint dwErrRuleCode = 0u;
        public uint dwPunishTimeLeft = 0u;
        public byte bLevelModel = 0;
        public CSDT_EVAL_RESULT stEvalResult = null;
        /// <summary>
        /// Uses the list record above rather than a single coin record, so evaluation can report
        /// several costs at once.
        /// </summary>
        public CSDT_COST_INFO stEvalCostInfo = null;
    
        public readonly static uint CURRVERSION = 10112u;
    
        public readonly static uint VERSION_dwErrRuleCode = 10014u;
        public readonly static uint VERSION_dwPunishTimeLeft = 10014u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_THROUGH_LEVEL_UNLOCK_REQ
    {
        public ushort wThroughSeq = 0;
        /// <summary>
        /// An unsigned key count in the request; the response reports dwConsumeKeyNum separately
        /// next to the level record.
        /// </summary>
        public uint dwNeedKeyNum = 0u;
    
        public readonly static uint CURRVERSION = 10112u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_THROUGH_LEVEL_UNLOCK_RSP
    {
        public ushort wRetCode = 0;
        public CSDT_LEVEL stThroughLevel = null;
        public uint dwConsumeKeyNum = 0u;
    
        public readonly static uint CURRVERSION = 10112u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_THROUGH_LEVEL_KEY_BUY_REQ
    {
        /// <summary>
        /// An unsigned number of keys to buy; the response returns dwKeyNum and the cost record
        /// next to wRetCode.
        /// </summary>
        public uint dwBuyKeyNum = 0u;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10112u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_THROUGH_LEVEL_KEY_BUY_RSP
    {
        public ushort wRetCode = 0;
        public uint dwKeyNum = 0u;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10112u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_THROUGH_LEVEL_REFRESH_NTF
    {
        /// <summary>
        /// The only payload is a through-level record, null until assigned.
        /// </summary>
        public CSDT_THROUGHLEVEL_INFO stThroughLevelInfo = null;
    
        public readonly static uint CURRVERSION = 10112u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_PAY_BUY_REQ
    {
        public byte bPayID = 0;
        /// <summary>
        /// This request carries two coin records, one for what is bought and one for the cost, both
        /// null until assigned; the response repeats both alongside bPayID.
        /// </summary>
        public CSDT_COIN_INFO stBuyInfo = null;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10076u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_PAY_BUY_RSP
    {
        public ushort wRet = 0;
        public byte bPayID = 0;
        public CSDT_COIN_INFO stBuyInfo = null;
        public CSDT_COIN_INFO stCostInfo = null;
    
        public readonly static uint CURRVERSION = 10076u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_RECHARGE_REQ
    {
        /// <summary>
        /// A uint amount, 0 to 4294967295; the response reports a uint dwDiamondNum rather than
        /// echoing this value.
        /// </summary>
        public uint dwRechargeNum = 0u;
    
        public readonly static uint CURRVERSION = 10071u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_RECHARGE_RSP
    {
        public ushort wRet = 0;
        public uint dwDiamondNum = 0u;
    
        public readonly static uint CURRVERSION = 10071u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_DIAMONDREQUERY_REQ
    {
        public byte bCmd = 0;
    
        public readonly static uint CURRVERSION = 10071u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_DIAMONDREQUERY_RSP
    {
        public ushort wRet = 0;
        /// <summary>
        /// A byte kept beside the diamond count in the response; its meaning is set outside this
        /// class.
        /// </summary>
        public byte bDiamondUnknown = 0;
        public uint dwDiamondNum = 0u;
    
        public readonly static uint CURRVERSION = 10071u;
        public readonly static uint BASEVERSION = 0u;
    }
    //总服规范 使用int型
    public class CSPKG_HEARTCONSUME_REQ
    {
        /// <summary>
        /// Signed 32-bit, so values from -2147483648 to 2147483647 fit and nothing here rejects
        /// negatives; this class declares CURRVERSION 10102u while its response declares 10071u.
        /// </summary>
        public int iNum = 0;
    
        public readonly static uint CURRVERSION = 10102u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_HEARTCONSUME_RSP
    {
        public ushort wRetCode = 0;
        /// <summary>
        /// The heart record starts as null; the add notification below has the same two fields
        /// under a different CURRVERSION.
        /// </summary>
        public CSDT_HEART_INFO stHeart = null;
    
        public readonly static uint CURRVERSION = 10071u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_HEARTADD_NOTIFY
    {
        public ushort wRetCode = 0;
        public CSDT_HEART_INFO stHeart = null;
    
        public readonly static uint CURRVERSION = 10116u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_HEART_REFRESHTIME_NTF
    {
        /// <summary>
        /// Mixes widths and signs: a ushort refresh value, unsigned expire time and heart count,
        /// and a signed iLeftTime that can hold negative values.
        /// </summary>
        public ushort wNewRefreshSec = 0;
        public uint dwExpireTime = 0u;
        public uint dwHeartNum = 0u;
        public int iLeftTime = 0;
    
        public readonly static uint CURRVERSION = 10127u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_INVITEFRIEND_REQ
    {
        public byte[] szOpenID = null;
    
        public readonly static uint CURRVERSION = 10107u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_INVITEFRIEND_RSP
    {
        public ushort wRetCode = 0;
        /// <summary>
        /// The invite reply carries an award record, null until assigned, while the share reply
        /// below carries only a ushort wActVal.
        /// </summary>
        public CSDT_AWARD_INFO stAward = null;
    
        public readonly static uint CURRVERSION = 10107u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSPKG_SHAREFRIEND_REQ
    {
        public byte[] szOpenID = null;
    
        public readonly static uint CURRVERSION = 10107u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class SCPKG_SHAREFRIEND_RSP
    {
        public ushort wRetCode = 0;
        public ushort wActVal = 0;
    
        public readonly static uint CURRVERSION = 10107u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_MAILRET_INFO
    {
        /// <summary>
        /// A 64-bit unsigned mail ID, wider than any other ID in this namespace, paired with a
        /// per-mail ushort result code.
        /// </summary>
        public ulong ullId = 0uL;
        public ushort wRetCode = 0;
    
        public readonly static uint CURRVERSION = 10021u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_ATTACHMENT_INFO
    {
        public uint dwAttachmentType = 0u;
    
        /// <summary>
        /// The only object field in this namespace created eagerly, so a new attachment record
        /// already holds an ATTACHMENT_DATA instance instead of null.
        /// </summary>
        public ATTACHMENT_DATA stAttachmentData = new ATTACHMENT_DATA();
    
        public byte bIsExtract = 0;
    
        public readonly static uint CURRVERSION = 10096u;
        public readonly static uint BASEVERSION = 0u;
    }
    public class CSDT_MAILCONTENT
    {
        /// <summary>
        /// A ushort length kept beside a signed-byte array that starts as null; nothing here checks
        /// that wLen matches the array, and this array uses sbyte where the other text fields use
        /// byte.
        /// </summary>
        public ushort wLen = 0;
        public sbyte[] szContent = null;
    
        public readonly static uint CURRVERSION = 10096u;
        public readonly static uint BASEVERSION = 0u;
    }
}
