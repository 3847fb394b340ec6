/*
 * Declares the message and record types that carry mail, friend cooldowns, CSDT_TSSDATA wrappers,
 * player location, guides, achievements, active value, activities, levelling, data sync,
 * set-condition lists, auth tokens, materials and lucky awards. Every class is a set of public
 * fields with no methods, plus static readonly CURRVERSION and BASEVERSION numbers, and some
 * classes add VERSION_ numbers named after single fields. Nested records are built in field
 * initializers, so a fresh object never has a null nested object. Fixed-size arrays of class types
 * start with null slots that the caller must fill. Byte-array text fields start as
 * TdrConst.EMPTY_BYTE_ARRAY rather than null.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// One mail entry; SCPKG_MAILLISTGET_RSP holds these in two arrays, one with 200 slots and one
    /// with 100.
    /// </summary>
    public class CSDT_MAILLIST_INFO
    {
        public ulong ullMailID;
        /// <summary>
        /// The sender is raw bytes, not a string, and no encoding is chosen here, so whoever fills
        /// it and whoever reads it must agree on one.
        /// </summary>
        public Byte[] szMailFrom = TdrConst.EMPTY_BYTE_ARRAY;
        public uint dwMailType;
        public byte bShowType;
        public uint dwMailSubtype;
        /// <summary>
        /// Built eagerly, so a new entry's stMailContent and stAttachment are never null, though
        /// nothing stops a caller from later assigning null.
        /// </summary>
        public CSDT_MAILCONTENT stMailContent = new CSDT_MAILCONTENT();
        public uint dwMailTime;
        public uint dwMailExpireTime;
        public CSDT_ATTACHMENT_INFO stAttachment = new CSDT_ATTACHMENT_INFO();

        /// <summary>
        /// These are static readonly, not const, so the value is read at run time and dependents
        /// see a changed number without being recompiled. BASEVERSION is 0 in every class in this
        /// file.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSDT_FRIENDCDTIME_INFO
    {
        public Byte[] szOpenID = TdrConst.EMPTY_BYTE_ARRAY;
        /// <summary>
        /// iCDTime is a signed int, so negative values fit, and nothing here bounds it.
        /// </summary>
        public int iCDTime;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_MAILSEND_REQ
    {
        /// <summary>
        /// SCPKG_MAILSEND_RSP also has a szMailTo. Matching a reply to a request means comparing
        /// array contents, because == on two Byte[] only tests whether they are the same object.
        /// </summary>
        public Byte[] szMailTo = TdrConst.EMPTY_BYTE_ARRAY;
        public uint dwMailType;
        public uint dwMailSubtype;
        public uint dwMailExpireTime;
        public Byte[] szTitle = TdrConst.EMPTY_BYTE_ARRAY;
        public Byte[] szContent = TdrConst.EMPTY_BYTE_ARRAY;
        public CSDT_ATTACHMENT_INFO stAttachment = new CSDT_ATTACHMENT_INFO();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_MAILSEND_RSP
    {
        public ushort wRetCode;
        public Byte[] szMailTo = TdrConst.EMPTY_BYTE_ARRAY;
        /// <summary>
        /// This send time is a signed int, while the mail list uses uint times such as dwMailTime.
        /// Moving a value between them needs a cast, and values above int.MaxValue do not fit here.
        /// </summary>
        public int iMailSendTime;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_MAILLISTGET_REQ
    {
        public uint dwLastReqTime;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_MAILLISTGET_RSP
    {
        public ushort wRetCode;
        /// <summary>
        /// dwSysMailTotalCount and dwSysMailCount are separate fields. Nothing in this class ties
        /// either of them to how many array slots are filled.
        /// </summary>
        public uint dwSysMailTotalCount;
        public uint dwSysMailCount;
        /// <summary>
        /// 200 slots that start null. Code that walks the array should stop at dwSysMailCount or
        /// skip null slots, or it will dereference null.
        /// </summary>
        public CSDT_MAILLIST_INFO[] astSysMailListInfo = new CSDT_MAILLIST_INFO[200];
        public uint dwFriendMailCount;
        /// <summary>
        /// 100 slots, half the size of the system-mail array, with dwFriendMailCount as its
        /// separate count.
        /// </summary>
        public CSDT_MAILLIST_INFO[] astFriendMailListInfo = new CSDT_MAILLIST_INFO[100];
        /// <summary>
        /// A one-element array rather than a plain uint, so its only value lives at index 0. It is
        /// tagged VERSION_TodayCanGetNum = 1, and TodayGetLimit is tagged 2.
        /// </summary>
        public uint[] TodayCanGetNum = new uint[1];
        public int[] TodayGetLimit = new int[1];

        /// <summary>
        /// In every class here that declares VERSION_ numbers, each of them is at most CURRVERSION.
        /// Here they are 1 and 2, against a CURRVERSION of 2.
        /// </summary>
        public static readonly uint CURRVERSION = 2;
        public static readonly uint VERSION_TodayCanGetNum = 1;
        public static readonly uint VERSION_TodayGetLimit = 2;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_BATCHMAILGETATTACHMENT_REQ
    {
        /// <summary>
        /// wNum is a ushort kept apart from the 200-slot Mail array. No link between the count and
        /// the filled slots is enforced.
        /// </summary>
        public ushort wNum;
        /// <summary>
        /// The slots are ulong, so unused ones read as id 0 rather than null.
        /// </summary>
        public ulong[] Mail = new ulong[200];

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSDT_EXTRA_AWARD
    {
        public byte bType;
        public CSDT_AWARD_INFO stAwardInfo = new CSDT_AWARD_INFO();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    /// <summary>
    /// Outcome for one mail in a batch claim, giving its id, its own error code and an extra award.
    /// CURRVERSION is 3, but only stExtraAward has a VERSION_ number (1).
    /// </summary>
    public class CSDT_MAILOPERINFO
    {
        public ulong ullMailID;
        public ushort wErrCode;
        public CSDT_EXTRA_AWARD stExtraAward = new CSDT_EXTRA_AWARD();

        public static readonly uint CURRVERSION = 3;
        public static readonly uint VERSION_stExtraAward = 1;
        public static readonly uint BASEVERSION = 0;
    }

    /// <summary>
    /// CURRVERSION is 6. Each VERSION_ number from 1 to 5 is tied to one field, and wRetCode and
    /// wNum have none.
    /// </summary>
    public class SCPKG_BATCHMAILGETATTACHMENT_RSP
    {
        public ushort wRetCode;
        public ushort wNum;
        /// <summary>
        /// Sized to 200 like the request's Mail array. Its slots stay null until filled.
        /// </summary>
        public CSDT_MAILOPERINFO[] astMail = new CSDT_MAILOPERINFO[200];
        /// <summary>
        /// A single-element ushort array, read at index 0; the field name is used as written.
        /// </summary>
        public ushort[] SecceedGetNumFromFriendMail = new ushort[1];
        public CSDT_AWARD_LIST stAwardList = new CSDT_AWARD_LIST();
        /// <summary>
        /// A byte array, not a bool, and nothing here fixes how its bytes are interpreted.
        /// </summary>
        public Byte[] szIsExceedTodayGetLimit = TdrConst.EMPTY_BYTE_ARRAY;
        /// <summary>
        /// TodayCanGetNum is int[1] here, uint[1] in the mail list response, and a plain uint named
        /// dwTodayCanGetNum in the single-mail response. Copying between them needs casts and care
        /// with negative or large values.
        /// </summary>
        public int[] TodayCanGetNum = new int[1];

        public static readonly uint CURRVERSION = 6;
        public static readonly uint VERSION_astMail = 1;
        public static readonly uint VERSION_SecceedGetNumFromFriendMail = 2;
        public static readonly uint VERSION_stAwardList = 3;
        public static readonly uint VERSION_szIsExceedTodayGetLimit = 4;
        public static readonly uint VERSION_TodayCanGetNum = 5;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_NEWMAIL_NOTIFY
    {
        public uint dwTime;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_MAILGETATTACHMENT_REQ
    {
        /// <summary>
        /// The field is spelled ullMailId here and ullMailID in CSDT_MAILLIST_INFO, so code that
        /// matches fields by name must use each spelling as it is written.
        /// </summary>
        public ulong ullMailId;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_MAILGETATTACHMENT_RSP
    {
        public ulong ullMailId;
        public ushort wRetCode;
        public CSDT_AWARD_INFO stAwardInfo = new CSDT_AWARD_INFO();
        public CSDT_EXTRA_AWARD stExtraAward = new CSDT_EXTRA_AWARD();
        public uint dwTodayCanGetNum;

        /// <summary>
        /// Three of this class's five fields carry VERSION_ numbers, 1 to 3, and the highest equals
        /// CURRVERSION.
        /// </summary>
        public static readonly uint CURRVERSION = 3;
        public static readonly uint VERSION_stAwardInfo = 1;
        public static readonly uint VERSION_stExtraAward = 2;
        public static readonly uint VERSION_dwTodayCanGetNum = 3;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_SENDHEART_REQ
    {
        public Byte[] szMailTo = TdrConst.EMPTY_BYTE_ARRAY;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_SENDITEM_REQ
    {
        public Byte[] szMailTo = TdrConst.EMPTY_BYTE_ARRAY;
        /// <summary>
        /// Item type, id and count travel with the recipient. dwItemNum is unsigned, so it cannot
        /// be negative, and no upper bound is set here.
        /// </summary>
        public byte bItemType;
        public uint dwItemID;
        public uint dwItemNum;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_TSS_REQ
    {
        /// <summary>
        /// The request and SCPKG_TSS_NOTIFY both wrap one eagerly built CSDT_TSSDATA, while the
        /// response carries only the bParam byte.
        /// </summary>
        public CSDT_TSSDATA stTssInfo = new CSDT_TSSDATA();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_TSS_RSP
    {
        public byte bParam;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_TSS_NOTIFY
    {
        public CSDT_TSSDATA stTssInfo = new CSDT_TSSDATA();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class LBS_LOCATION
    {
        /// <summary>
        /// Plain doubles, with no range enforced for latitude or longitude.
        /// </summary>
        public double dLatitude;
        public double dLongitude;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class LBS_CELL
    {
        /// <summary>
        /// Five signed ints that nothing here checks or bounds.
        /// </summary>
        public int iMcc;
        public int iMnc;
        public int iLac;
        public int iCellId;
        public int iRssi;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class LBS_WIFI
    {
        /// <summary>
        /// The MAC is kept as raw bytes; no format is imposed here.
        /// </summary>
        public Byte[] szMac = TdrConst.EMPTY_BYTE_ARRAY;
        public int iRssi;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class POSITION_INFO
    {
        public LBS_LOCATION stLBSLocation = new LBS_LOCATION();
        /// <summary>
        /// stLBSLocation is always built, so a non-null stLBSLocation does not show that a location
        /// was supplied; only this byte flag can carry that.
        /// </summary>
        public byte bIsLocationExist;
        /// <summary>
        /// iCellRefer and iWifiRefer are signed ints placed beside arrays of 6 and 10 slots. No
        /// link between these ints and the arrays is enforced here.
        /// </summary>
        public int iCellRefer;
        public LBS_CELL[] astLBSCells = new LBS_CELL[6];
        public int iWifiRefer;
        public LBS_WIFI[] astLBSWifi = new LBS_WIFI[10];

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_SET_PLAYER_POSITION_REQ
    {
        /// <summary>
        /// This is a CSDT_POSITION_INFO, a different type from the POSITION_INFO declared above, so
        /// the two cannot be assigned to each other.
        /// </summary>
        public CSDT_POSITION_INFO stPositionInfo = new CSDT_POSITION_INFO();
        public byte bGender;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_SET_PLAYER_POSITION_RSP
    {
        /// <summary>
        /// This class and SCPKG_DEL_PLAYER_POSITION_RSP name their status wResult, where most
        /// responses here use wRetCode.
        /// </summary>
        public ushort wResult;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_DEL_PLAYER_POSITION_REQ
    {
        public sbyte chReserve;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_DEL_PLAYER_POSITION_RSP
    {
        public ushort wResult;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_GET_NEAR_PLAYER_REQ
    {
        public byte bGender;
        /// <summary>
        /// iExpireTm and iRadius are signed ints, with no unit or range fixed here.
        /// </summary>
        public int iExpireTm;
        public int iRadius;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_GET_NEAR_PLAYER_RSP
    {
        public ushort wRetCode;
        public byte bGender;
        /// <summary>
        /// iPlayerNum is an int and is separate from the 50-slot array. A reader must cap it at 50,
        /// because indexing past the end throws IndexOutOfRangeException and unfilled slots are
        /// null.
        /// </summary>
        public int iPlayerNum;
        public CSDT_NEAR_PLAYER_INFO[] astPlayerInfo = new CSDT_NEAR_PLAYER_INFO[50];

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSDT_COMMON_GUIDE
    {
        public byte bGuideFlag;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSDT_ROLE_GUIDE
    {
        public byte bRoleID;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSDT_SYSTEM_GUIDE
    {
        public ushort wFlag;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSDT_NEWER_GUIDE
    {
        /// <summary>
        /// All three guide records are built eagerly, so each is present whatever guide type a
        /// request names.
        /// </summary>
        public CSDT_COMMON_GUIDE stCommonGuide = new CSDT_COMMON_GUIDE();
        public CSDT_ROLE_GUIDE stRoleGuide = new CSDT_ROLE_GUIDE();
        public CSDT_SYSTEM_GUIDE stSystemGuide = new CSDT_SYSTEM_GUIDE();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_NEWER_GUIDE_REQ
    {
        public byte bGuideType;
        public CSDT_NEWER_GUIDE stGuideData = new CSDT_NEWER_GUIDE();
        public byte bIsNeedAward;

        /// <summary>
        /// CURRVERSION is 2, but this class declares no VERSION_ numbers, and the same holds for
        /// SCPKG_NEWER_GUIDE_RSP.
        /// </summary>
        public static readonly uint CURRVERSION = 2;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_NEWER_GUIDE_RSP
    {
        public ushort wRetCode;
        public ushort wNewPlayerGuideFlag;
        public byte bGuideType;
        public CSDT_NEWER_GUIDE stGuideData = new CSDT_NEWER_GUIDE();
        public CSDT_AWARD_LIST stAwardInfo = new CSDT_AWARD_LIST();

        public static readonly uint CURRVERSION = 2;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_ACHIEVEMENT_FINISH_REQ
    {
        public byte bAchieveID;
        public byte bAchieveLevel;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_ACHIEVEMENT_FINISH_RSP
    {
        public ushort wRetCode;
        /// <summary>
        /// dwPunishTimeLeft is the only field here with a VERSION_ number (1), against a
        /// CURRVERSION of 2. The active-value award and level-up responses repeat this same field,
        /// number and version.
        /// </summary>
        public uint dwPunishTimeLeft;
        public byte bAchieveID;
        public byte bCurAchieveLevel;
        public CSDT_AWARD_INFO stAward = new CSDT_AWARD_INFO();

        public static readonly uint CURRVERSION = 2;
        public static readonly uint VERSION_dwPunishTimeLeft = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_KICKOUT_PLAYER
    {
        public ushort wRetCode;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_ACTIVEVALUE_ADD_REQ
    {
        public byte bActionType;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_ACTIVEVALUE_ADD_NTF
    {
        public byte bActionType;
        /// <summary>
        /// A ushort, so one notification can add at most 65535.
        /// </summary>
        public ushort wAddValue;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_ACTIVEVALUE_AWARD_REQ
    {
        public byte bIndex;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_ACTIVEVALUE_AWARD_RSP
    {
        public ushort wRetCode;
        public uint dwPunishTimeLeft;
        public CSDT_AWARD_INFO stAward = new CSDT_AWARD_INFO();

        public static readonly uint CURRVERSION = 2;
        public static readonly uint VERSION_dwPunishTimeLeft = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_ACTIVEVALUE_RESET_NTF
    {
        public ushort wCurActiveValue;
        public byte bAwardedCnt;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_NEW_ACTIVITY_NTF
    {
        /// <summary>
        /// bActivityNum is a byte, 0 to 255, kept beside a 10-slot array, so only values up to 10
        /// can be used to bound a walk over the array.
        /// </summary>
        public byte bActivityNum;
        public CSDT_ACTIVITY[] astActivity = new CSDT_ACTIVITY[10];

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSDT_ACTIVITY_AWARD
    {
        public uint dwActivityID;
        public CSDT_AWARD_LIST stAwardInfo = new CSDT_AWARD_LIST();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_ACTIVITY_AWARD_NTF
    {
        /// <summary>
        /// A signed short, so negative day counts fit.
        /// </summary>
        public short nDaysBeforeHoliday;
        public byte bActivityNum;
        /// <summary>
        /// 10 slots, the same size as the new-activity array, and they start null.
        /// </summary>
        public CSDT_ACTIVITY_AWARD[] astActivityAward = new CSDT_ACTIVITY_AWARD[10];

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_GET_QUEST_ACTIVITY_AWARD_REQ
    {
        public uint dwActivityID;
        public byte bQuestID;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_GET_QUEST_ACTIVITY_AWARD_RSP
    {
        public ushort wRetCode;
        public uint dwActivityID;
        public byte bQuestID;
        public CSDT_AWARD_INFO stAward = new CSDT_AWARD_INFO();
        /// <summary>
        /// stAward and stAwardList are both always built, so a null check cannot tell which one
        /// holds the award. bIsAwardByList (VERSION 1) and stAwardList (VERSION 2) are the two
        /// versioned fields.
        /// </summary>
        public byte bIsAwardByList;
        public CSDT_AWARD_LIST stAwardList = new CSDT_AWARD_LIST();

        public static readonly uint CURRVERSION = 3;
        public static readonly uint VERSION_bIsAwardByList = 1;
        public static readonly uint VERSION_stAwardList = 2;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_PLAYER_LEVELUP_REQ
    {
        public byte bTargetLevel;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_PLAYER_LEVELUP_RSP
    {
        public ushort wRetCode;
        public uint dwPunishTimeLeft;
        /// <summary>
        /// bTargetLevel is a byte, so levels run from 0 to 255. The request uses the same type for
        /// the level it asks for.
        /// </summary>
        public byte bTargetLevel;
        public uint dwCurExp;
        public CSDT_AWARD_LIST stAwardInfo = new CSDT_AWARD_LIST();

        public static readonly uint CURRVERSION = 2;
        public static readonly uint VERSION_dwPunishTimeLeft = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_DATA_SYNC_REQ
    {
        public byte bReserve;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_DATA_SYNC_RSP
    {
        public ushort wRetCode;
        /// <summary>
        /// Built eagerly, so a response with a failing wRetCode still carries an empty
        /// CSDT_SYNC_DATA rather than null.
        /// </summary>
        public CSDT_SYNC_DATA stSyncData = new CSDT_SYNC_DATA();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    /// <summary>
    /// A wide record of player state: coins, diamonds, heart, role, pet, skills, props, precious
    /// slots and package, achievements, level and experience, quests, accumulated counters and
    /// weekly scores. Every nested record is built in its initializer, so each instance allocates
    /// all of them.
    /// </summary>
    public class CSDT_SETCOND_DATA
    {
        public uint dwMoney;
        public CSDT_HEART_INFO stHeart = new CSDT_HEART_INFO();
        public CSDT_ROLEINFO stRoleInfo = new CSDT_ROLEINFO();
        public CSDT_PETINFO stPetInfo = new CSDT_PETINFO();
        public CSDT_SKILL_LIST stSkillInfo = new CSDT_SKILL_LIST();
        public CSDT_PROP_LIST stPropInfo = new CSDT_PROP_LIST();
        public CSDT_PRECIOUS_SLOT_INFO stPreciousEquipSlot = new CSDT_PRECIOUS_SLOT_INFO();
        public CSDT_PRECIOUS_PACKAGE stPreciousPackage = new CSDT_PRECIOUS_PACKAGE();
        public ACHIEVEMENTINFO stAchievementInfo = new ACHIEVEMENTINFO();
        public byte bPlayerLevel;
        public uint dwPlayerExp;
        public CSDT_ACTIVEVALUE_INFO stActiveValueInfo = new CSDT_ACTIVEVALUE_INFO();
        public CSDT_QUEST_INFO stQuest = new CSDT_QUEST_INFO();
        public uint dwAccumulatePlayCnt;
        public uint dwAccumulateScore;
        public uint dwAccumulateMoney;
        public uint dwAccumulateDistance;
        public CSDT_ACTIVITY stActivityList = new CSDT_ACTIVITY();
        public byte bLevelStatus;
        public CSDT_MATERIAL stMaterial = new CSDT_MATERIAL();
        public CSDT_THROUGHLEVEL_INFO stThroughLevelInfo = new CSDT_THROUGHLEVEL_INFO();
        public uint dwCurWeekTopScore;
        public uint dwLastWeekTopScore;
        /// <summary>
        /// The rank is a ushort (0 to 65535), while the neighbouring scores are uint.
        /// </summary>
        public ushort wLastWeekRank;
        public uint dwHistoryTopScore;
        public uint dwDiamond;

        /// <summary>
        /// CURRVERSION is 20 with no VERSION_ numbers declared.
        /// </summary>
        public static readonly uint CURRVERSION = 20;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSDT_SETCOND_INFO
    {
        public byte bType;
        /// <summary>
        /// The full CSDT_SETCOND_DATA is allocated whatever bType says, so one CSDT_SETCOND_INFO
        /// always costs every nested record listed above.
        /// </summary>
        public CSDT_SETCOND_DATA stSetCondData = new CSDT_SETCOND_DATA();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_SETCOND_REQ
    {
        /// <summary>
        /// dwNum is a uint kept beside 24 slots that start null. Values above 24 cannot be used as
        /// a loop bound without running past the array.
        /// </summary>
        public uint dwNum;
        public CSDT_SETCOND_INFO[] astSetCondInfo = new CSDT_SETCOND_INFO[24];

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_SETCOND_RSP
    {
        public ushort wRetCode;
        public uint dwNum;
        /// <summary>
        /// Same 24-slot layout as the request, with its own separate dwNum.
        /// </summary>
        public CSDT_SETCOND_INFO[] astSetCondInfo = new CSDT_SETCOND_INFO[24];

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSDT_AUTH_DATA
    {
        public byte bAppPlat;
        /// <summary>
        /// Spelled szOpendID here and szOpenID in CSDT_FRIENDCDTIME_INFO, so code that matches
        /// fields by name must use each spelling as written.
        /// </summary>
        public Byte[] szOpendID = TdrConst.EMPTY_BYTE_ARRAY;
        /// <summary>
        /// The tokens are raw byte arrays; no length or encoding is fixed here.
        /// </summary>
        public Byte[] szAToken = TdrConst.EMPTY_BYTE_ARRAY;
        public Byte[] szRToken = TdrConst.EMPTY_BYTE_ARRAY;
        public Byte[] szPToken = TdrConst.EMPTY_BYTE_ARRAY;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_AUTH_GET_REQ
    {
        public byte bAppPlat;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_AUTH_GET_RSP
    {
        public ushort wRetCode;
        public CSDT_AUTH_DATA stAuth = new CSDT_AUTH_DATA();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_MATERIAL_COMPOSE_REQ
    {
        /// <summary>
        /// The ids and the consumed count are bytes, so each lies between 0 and 255. The response
        /// repeats all three, so a reply can be compared with its request field by field.
        /// </summary>
        public byte bTargetMaterialID;
        public byte bConsumeMaterialID;
        public byte bConsumeMaterialNum;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_MATERIAL_COMPOSE_RSP
    {
        public ushort wRetCode;
        public byte bTargetMaterialID;
        public byte bConsumeMaterialID;
        public byte bConsumeMaterialNum;

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_MATERIAL_BUY_REQ
    {
        public byte bMaterialID;
        /// <summary>
        /// wNum is a ushort, so one purchase can ask for up to 65535. stCostInfo is built eagerly
        /// and echoed in SCPKG_MATERIAL_BUY_RSP.
        /// </summary>
        public ushort wNum;
        public CSDT_COIN_INFO stCostInfo = new CSDT_COIN_INFO();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class SCPKG_MATERIAL_BUY_RSP
    {
        public ushort wRetCode;
        public byte bMaterialID;
        public ushort wNum;
        public CSDT_COIN_INFO stCostInfo = new CSDT_COIN_INFO();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    public class CSPKG_LUCKY_AWARD_REQ
    {
        public byte bLuckyAwardType;
        public byte bLuckyAwardID;
        /// <summary>
        /// The cost record is built eagerly, so a request always carries a CSDT_COIN_INFO even when
        /// the caller sets none of its fields.
        /// </summary>
        public CSDT_COIN_INFO stCostInfo = new CSDT_COIN_INFO();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }

    /// <summary>
    /// The awards that a lucky award request got.
    /// </summary>
    public class SCPKG_LUCKY_AWARD_RSP
    {
        public ushort wRetCode;
        /// <summary>
        /// Built eagerly, so a failed request still yields an empty award list rather than null.
        /// </summary>
        public CSDT_AWARD_LIST stAwardList = new CSDT_AWARD_LIST();

        public static readonly uint CURRVERSION = 1;
        public static readonly uint BASEVERSION = 0;
    }
}
