/*
 * Plain data classes with public fields make up a protocol's message and record shapes. Their only
 * logic is in the constructors. Each constructor builds a fully populated object graph: every
 * nested record is created and every array is allocated at a fixed capacity, with each slot
 * holding a default instance or a zero byte, so nothing reachable from a new object is null. Count
 * and length fields live apart from the arrays and usually start at zero, while the arrays stay
 * full-size. Every BASEVERSION, CURRVERSION and VERSION_ constant here evaluates to 0, and all
 * instances share them.
 */
namespace Protocol
{
    /// <summary>
    /// 条件相关
    /// </summary>
	public class CSDT_COND_INFO
	{
		/// <summary>
		/// Holds one progress record for every kind of condition side by side, not just one of
		/// them. Building a single instance allocates all 44 of these member objects. Any type that
		/// embeds CSDT_CONDITION_ITEM pays that cost once per instance.
		/// </summary>
		public CSDT_COND_SUM_SHARE stSumShare;
		public CSDT_COND_PLAYERTIMES stSumPlayTimes;
		public CSDT_COND_SUMSCORE stSumScore;
		public CSDT_COND_SUMLEVELCOIN stSumLevelCoin;
		public CSDT_COND_SUMCOLLECTITEM stSumCoolectItem;
		public CSDT_COND_SUM_SPECIALPLAYING stSumSpecialPlaying;
		public CSDT_COND_SUMKILLMST stSumKillMst;
		public CSDT_COND_SUM_COSTMONEY stSumCostMoney;
		public CSDT_COND_SUMGIVEHEART stSumGiveHeart;
		public CSDT_COND_SUM_SPECIALACTION stSumSpecialAction;
		public CSDT_COND_SUM_ADDDIAMOND stSumAddDiamond;
		public CSDT_COND_SUM_DIAMONDRECHARGE_TIMES stSumDiamondRechageTimes;
		public CSDT_COND_DIAMONDRECHARGE_NUM stDiamondRechageNum;
		public CSDT_COND_ANYROLE_EVOLVE stAnyRoleEvolve;
        public CSDT_COND_SUM_BUYPET_BYEGG stSumBuyPetByEgg;
        public CSDT_COND_SUM_BUYMONEY_BYDIAMOND_TIMES stSumBuyMoneyByDiamondTimes;
        public CSDT_COND_SUM_LOGINDAYS stSumLoginDays;
        public CSDT_COND_CONTINUOUS_LOGIN stContinusLoginDays;
        public CSDT_COND_WEEKEND stWeekEnd;
        public CSDT_COND_SPECIAL_DAY stSpecialDay;
        public CSDT_COND_PASS_THROUGHLEVEL stPassThroughLevel;
        public CSDT_COND_ANYITEM_UPGRADE stAnyItemUpgrade;
        public CSDT_COND_SINGLE_GAME_SCORE stSingleGameScore;
        public CSDT_COND_COST_DIAMOND_BUY_MONEY_ONCE stCostDiamondBuyMoneyOnce;
        public CSDT_COND_COST_DIAMOND_BUY_HEART_ONCE stCostDiamondBuyHeartOnce;
        public CSDT_COND_SUM_COST_DIAMOND stSumCostDiamond;
        public CSDT_COND_SUM_COST_HEART stSumCostHeart;
        public CSDT_COND_SUM_LOTTERY_PRECIOUS stSumLotteryPreciousTimes;
        public CSDT_COND_SUMACTIVEVALUE_LOTTERY_CNT stSumActiveValueLotteryCnt;
        public CSDT_COND_SPECIAL_ROLE_PET_PLAYGAMES_CNT stSpecialRolePetPlayGamesCnt;
        public CSDT_COND_BUY_HEART_CNT stBuyHeartCnt;
        public CSDT_COND_BUY_MATERIAL_CNT stBuyMaterialCnt;
        public CSDT_COND_BUY_PET_BY_DIAMOND_CNT stBuyPetBuyDiamondCnt;
        public CSDT_COND_BUY_PRECIOUS_BY_DIAMOND_CNT stBuyPreciousBuyDiamondCnt;
        public CSDT_COND_PASS_HISTORY_SCORE stPassHistoryScore;
        public CSDT_COND_USEPROP_INLEVEL_CNT stUsePropInLevelCnt;
        public CSDT_COND_SPECIAL_ROLE_PET_PASS_LEVEL stSpecialRolePetPassLevel;
        public CSDT_COND_PRECIOUSCHIP_LOTTERY_CNT stPreciousChipLotteryCnt;
        public CSDT_COND_FINISH_DAILYQUEST_CNT stFinishDailyQuestCnt;
        public CSDT_COND_COMPOSE_MATERIAL stComposeMaterial;
        public CSDT_COND_RECEIVE_FRIEND_SEND_HEART_CNT stReceiveFriendHeartCnt;
        public CSDT_COND_PETCHIP_LOTTERY_CNT stPetChipLotteryCnt;
        public CSDT_COND_PASS_RANDOM_THROUGHLEVEL stPassRandomThroughLevel;
        public CSDT_COND_FINISH_CONDACTIVITY_QUEST_NUM stFinishCondActivityQuestNum;
        /// <summary>
        /// Both version constants are 0, so nothing in this class tells one layout revision from
        /// another by value.
        /// </summary>
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = 0;
        /// <summary>
        /// None of the VERSION_ fields has an initializer, so as static readonly uint fields they
        /// all hold 0, the same as BASEVERSION and CURRVERSION.
        /// </summary>
        public static readonly uint VERSION_stPassThroughLevel;//老版本没有关卡累计
        public static readonly uint VERSION_stAnyItemUpgrade;//老版本没有物品和宝石升级
        public static readonly uint VERSION_stSingleGameScore;//老版本没有单局游戏分数
        public static readonly uint VERSION_stCostDiamondBuyMoneyOnce;//老版本没有购买金币
        public static readonly uint VERSION_stCostDiamondBuyHeartOnce;//老版本没有购买体力
        public static readonly uint VERSION_stSumCostDiamond;//老版本没有总共消耗钻石
        public static readonly uint VERSION_stSumCostHeart;//老版本没有总共消耗体力
        public static readonly uint VERSION_stSumLotteryPreciousTimes;//老版本没有抽取珍宝
        public static readonly uint VERSION_stSumActiveValueLotteryCnt;//老版本没有幸运轮盘
        public static readonly uint VERSION_stSpecialRolePetPlayGamesCnt;//老版本没有特定ROLE和PET上场次数
        public static readonly uint VERSION_stBuyHeartCnt;//老版本不存在购买体力
        public static readonly uint VERSION_stBuyMaterialCnt;//老版本不存在购买材料
        public static readonly uint VERSION_stBuyPetBuyDiamondCnt;//老版本不存在协力币召唤宠物
        public static readonly uint VERSION_stBuyPreciousBuyDiamondCnt;//老版本不存在协力币直接购买珍宝
        public static readonly uint VERSION_stPassHistoryScore;//老版本不存在历史最高分
        public static readonly uint VERSION_stUsePropInLevelCnt;//老版本不存在关卡内道具使用次数
        public static readonly uint VERSION_stSpecialRolePetPassLevel;//老版本不存在特定ROLE和PET通关
        /// <summary>
        /// These last seven version markers have no initializer and no note. Like the ones above
        /// they hold 0.
        /// </summary>
        public static readonly uint VERSION_stPreciousChipLotteryCnt;
        public static readonly uint VERSION_stFinishDailyQuestCnt;
        public static readonly uint VERSION_stComposeMaterial;
        public static readonly uint VERSION_stReceiveFriendHeartCnt;
        public static readonly uint VERSION_stPetChipLotteryCnt;
        public static readonly uint VERSION_stPassRandomThroughLevel;
        public static readonly uint VERSION_stFinishCondActivityQuestNum;
        /// <summary>
        /// Assigns a fresh instance to each of the 44 condition fields, so a caller can write into
        /// any of them straight away without a null check. The assignments do not depend on each
        /// other, so their order can change freely.
        /// </summary>
        public CSDT_COND_INFO()
        {
            stSumShare = new CSDT_COND_SUM_SHARE();
            stSumPlayTimes = new CSDT_COND_PLAYERTIMES();
            stSumScore = new CSDT_COND_SUMSCORE();
            stSumLevelCoin = new CSDT_COND_SUMLEVELCOIN();
            stSumCoolectItem = new CSDT_COND_SUMCOLLECTITEM();
            stSumSpecialPlaying = new CSDT_COND_SUM_SPECIALPLAYING();
            stSumKillMst = new CSDT_COND_SUMKILLMST();
            stSumCostMoney = new CSDT_COND_SUM_COSTMONEY();
            stSumGiveHeart = new CSDT_COND_SUMGIVEHEART();
            stSumSpecialAction = new CSDT_COND_SUM_SPECIALACTION();
            stSumAddDiamond = new CSDT_COND_SUM_ADDDIAMOND();
            stSumDiamondRechageTimes = new CSDT_COND_SUM_DIAMONDRECHARGE_TIMES();
            stDiamondRechageNum = new CSDT_COND_DIAMONDRECHARGE_NUM();
            stAnyRoleEvolve = new CSDT_COND_ANYROLE_EVOLVE();
            stSumBuyPetByEgg = new CSDT_COND_SUM_BUYPET_BYEGG();
            stSumBuyMoneyByDiamondTimes = new CSDT_COND_SUM_BUYMONEY_BYDIAMOND_TIMES();
            stSumLoginDays = new CSDT_COND_SUM_LOGINDAYS();
            stContinusLoginDays = new CSDT_COND_CONTINUOUS_LOGIN();
            stWeekEnd = new CSDT_COND_WEEKEND();
            stSpecialDay = new CSDT_COND_SPECIAL_DAY();
            stPassThroughLevel = new CSDT_COND_PASS_THROUGHLEVEL();
            stAnyItemUpgrade = new CSDT_COND_ANYITEM_UPGRADE();
            stSingleGameScore = new CSDT_COND_SINGLE_GAME_SCORE();
            stCostDiamondBuyMoneyOnce = new CSDT_COND_COST_DIAMOND_BUY_MONEY_ONCE();
            stCostDiamondBuyHeartOnce = new CSDT_COND_COST_DIAMOND_BUY_HEART_ONCE();
            stSumCostDiamond = new CSDT_COND_SUM_COST_DIAMOND();
            stSumCostHeart = new CSDT_COND_SUM_COST_HEART();
            stSumLotteryPreciousTimes = new CSDT_COND_SUM_LOTTERY_PRECIOUS();
            stSumActiveValueLotteryCnt = new CSDT_COND_SUMACTIVEVALUE_LOTTERY_CNT();
            stSpecialRolePetPlayGamesCnt = new CSDT_COND_SPECIAL_ROLE_PET_PLAYGAMES_CNT();
            stBuyHeartCnt = new CSDT_COND_BUY_HEART_CNT();
            stBuyMaterialCnt = new CSDT_COND_BUY_MATERIAL_CNT();
            stBuyPetBuyDiamondCnt = new CSDT_COND_BUY_PET_BY_DIAMOND_CNT();
            stBuyPreciousBuyDiamondCnt = new CSDT_COND_BUY_PRECIOUS_BY_DIAMOND_CNT();
            stPassHistoryScore = new CSDT_COND_PASS_HISTORY_SCORE();
            stUsePropInLevelCnt = new CSDT_COND_USEPROP_INLEVEL_CNT();
            stSpecialRolePetPassLevel = new CSDT_COND_SPECIAL_ROLE_PET_PASS_LEVEL();
            stPreciousChipLotteryCnt = new CSDT_COND_PRECIOUSCHIP_LOTTERY_CNT();
            stFinishDailyQuestCnt = new CSDT_COND_FINISH_DAILYQUEST_CNT();
            stComposeMaterial = new CSDT_COND_COMPOSE_MATERIAL();
            stReceiveFriendHeartCnt = new CSDT_COND_RECEIVE_FRIEND_SEND_HEART_CNT();
            stPetChipLotteryCnt = new CSDT_COND_PETCHIP_LOTTERY_CNT();
            stPassRandomThroughLevel = new CSDT_COND_PASS_RANDOM_THROUGHLEVEL();
            stFinishCondActivityQuestNum = new CSDT_COND_FINISH_CONDACTIVITY_QUEST_NUM();
        }
	}
	
    /// <summary>
    /// Pairs a condition type byte with a full CSDT_COND_INFO. Every condition member is allocated
    /// whatever the type byte holds, so the type byte, not the presence of an object, is the only
    /// thing that tells the members apart.
    /// </summary>
    public class CSDT_CONDITION_ITEM
	{
		public static readonly uint BASEVERSION = 0;
		/// <summary>
		/// Starts at 0. It is a byte, so it can hold only 256 distinct values.
		/// </summary>
		public byte bCondType;
		public CSDT_COND_INFO stCond;
        public static readonly uint CURRVERSION = 0;
        public CSDT_CONDITION_ITEM()
        {
            bCondType = 0;
            // Each CSDT_CONDITION_ITEM owns its own CSDT_COND_INFO graph of 44 objects, and no
            // instance shares it with another.
            stCond = new CSDT_COND_INFO();

        }
	}
	
	/// <summary>
	/// 成就相关结构体
	/// </summary>
    public class ACHIEVEMENTDATA
    {
        public static readonly uint BASEVERSION = 0;
        /// <summary>
        /// Both bID and bLevel default to 1, not 0. A newly built record therefore does not read as
        /// zero-filled, and code that treats 0 as "unset" will not see these fields as unset.
        /// </summary>
        public byte bID;
        public byte bLevel;
        /// <summary>
        /// Each achievement record carries a full condition item, so one ACHIEVEMENTDATA allocates
        /// 1 + 1 + 44 objects below it.
        /// </summary>
        public CSDT_CONDITION_ITEM stCondData;
        public static readonly uint CURRVERSION = 0;
        public ACHIEVEMENTDATA()
        {
            bID = (byte)1;
            bLevel = (byte)1;
            stCondData = new CSDT_CONDITION_ITEM();
        }
    }

    /// <summary>
    /// Fixed-capacity table of achievement records paired with a separate byte count.
    /// </summary>
    public class ACHIEVEMENTINFO
    {
        public static readonly uint BASEVERSION = 0;
        /// <summary>
        /// Starts at 0 even though all 15 slots are filled. A reader has to use this count to know
        /// how many entries matter, because the slots are never null. The byte type allows values
        /// up to 255, well above the array's capacity of 15.
        /// </summary>
        public byte bCnt;
        public ACHIEVEMENTDATA[] astAchievementInfo;
        public static readonly uint CURRVERSION = 0;
        public ACHIEVEMENTINFO()
        {
            bCnt = 0;
            // Every slot is filled with a default ACHIEVEMENTDATA. Example: one ACHIEVEMENTINFO
            // creates 15 records, and each brings 44 condition objects, so 660 condition objects
            // are allocated before any data is set.
            this.astAchievementInfo = new ACHIEVEMENTDATA[15];
            for (int astAchievementInfo_idx = 0; astAchievementInfo_idx < 15; ++astAchievementInfo_idx)
            {
                astAchievementInfo[astAchievementInfo_idx] = new ACHIEVEMENTDATA();
            }

        }
    }
    /// <summary>
    /// Quest record with an id, a status byte and a full condition item. It is shared by the daily
    /// quest list, the main quest and the main-quest start and deliver responses.
    /// </summary>
    public class CSDT_QUEST_DATA
    {
        public static readonly uint BASEVERSION = 0;
        public uint dwID;
        public byte bStatus;
        public CSDT_CONDITION_ITEM stCondData;
        public static readonly uint CURRVERSION = 0;
        public CSDT_QUEST_DATA()
        {
            // The id defaults to 1 and the status to 0.
            dwID = 1u;
            bStatus = 0;
            stCondData = new CSDT_CONDITION_ITEM();
        }

    }
    /// <summary>
    /// A byte buffer with an explicit length field.
    /// </summary>
    public class CSDT_SYSTEM_GUIDE_BITMAP
    {
        public static readonly uint BASEVERSION = 0;
        public byte bLen;
        public byte[] szGuideBitMap;
        public static readonly uint CURRVERSION = 0;
        public CSDT_SYSTEM_GUIDE_BITMAP()
        {
            // bLen is set to 16 to match the 16-byte buffer allocated on the next line. If either
            // value changes, the other must change with it or bLen will describe the wrong size.
            bLen = 16;
            szGuideBitMap = new byte[16];
        }

    }

    /// <summary>
    /// Holds two fixed-size byte buffers, with no length field of their own.
    /// </summary>
    public class CSDT_RES_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte[] szFilename;
        public byte[] szMD5Value;
        public static readonly uint CURRVERSION = 0;
        public CSDT_RES_INFO()
        {
            // 64 bytes, all zero after construction. Writing past index 63 throws
            // IndexOutOfRangeException, so anything copied in must be trimmed to fit.
            this.szFilename = new byte[64];
            for (int szFilename_idx = 0; szFilename_idx < 64; ++szFilename_idx)
            {
                szFilename[szFilename_idx] = 0;
            }

            // 33 bytes, all zero after construction, with the same fixed-bound rule as the buffer
            // above.
            this.szMD5Value = new byte[33];
            for (int szMD5Value_idx = 0; szMD5Value_idx < 33; ++szMD5Value_idx)
            {
                szMD5Value[szMD5Value_idx] = 0;
            }

        }
    }
	
    /// <summary>
    /// Up to 32 resource entries with a byte count. The count starts at 0 while all 32 entries
    /// already exist as zero-filled CSDT_RES_INFO objects.
    /// </summary>
    public class CSDT_RES_ARRAY
    {
        public static readonly uint BASEVERSION = 0;
        public byte bNum;
        public CSDT_RES_INFO[] astResInfo;
        public static readonly uint CURRVERSION = 0;
        public CSDT_RES_ARRAY()
        {
            bNum = 0;
            // Allocating 32 entries also allocates 64 byte buffers, 32 of 64 bytes and 32 of 33
            // bytes.
            this.astResInfo = new CSDT_RES_INFO[32];
            for (int astResInfo_idx = 0; astResInfo_idx < 32; ++astResInfo_idx)
            {
                astResInfo[astResInfo_idx] = new CSDT_RES_INFO();
            }

        }
    }
	
    /// <summary>
    /// Login-time record built from fixed-size zero-filled byte buffers, numeric fields and a
    /// nested resource array.
    /// </summary>
    public class CSDT_LOGIN_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte[] szOpenId;
        public byte bPlatID;
        public byte bNetwork;
        public ulong ullClientVersion64;
        public ulong ullOriginClientVersion64;
        /// <summary>
        /// wProtocolVersion is never set in the constructor. Neither are bPlatID, bNetwork,
        /// iScreenWidth, iScreenHight, fDensity, iChannel, nMemory or bAppPlat. All of them keep
        /// the language default of 0 or 0.0f until a caller assigns them.
        /// </summary>
        public ushort wProtocolVersion;
        public byte[] szSystemSoftware;
        public byte[] szSystemHardware;
        public byte[] szTelecomOper;
        public int iScreenWidth;
        public int iScreenHight;
        public float fDensity;
        public int iChannel;
        public byte[] szUUID;
        public byte[] szCpuHardware;
        /// <summary>
        /// A 16-bit signed field, so the largest value it can hold is 32767. Anything larger has to
        /// be scaled or clamped before assignment.
        /// </summary>
        public short nMemory;
        public byte[] szGLRender;
        public byte[] szGLVersion;
        public byte bAppPlat;
        public byte[] szPf;
        public CSDT_RES_ARRAY stResArray;
        public uint dwObjectID;
        public static readonly uint CURRVERSION = 0;
        /// <summary>
        /// Both VERSION_ markers lack an initializer and so hold 0.
        /// </summary>
        public static readonly uint VERSION_ullOriginClientVersion64;
        public static readonly uint VERSION_dwObjectID;
        public CSDT_LOGIN_INFO()
        {
            // 33 bytes, zeroed. szUUID below uses the same size.
            this.szOpenId = new byte[33];
            for (int szOpenId_idx = 0; szOpenId_idx < 33; ++szOpenId_idx)
            {
                szOpenId[szOpenId_idx] = 0;
            }

            ullClientVersion64 = 0UL;
            ullOriginClientVersion64 = 0UL;
            // Six of the buffers here use 128 bytes: system software, system hardware, telecom
            // operator, CPU hardware and the two GL strings. szPf also uses 128. Each loop leaves
            // its buffer all zeros.
            this.szSystemSoftware = new byte[128];
            for (int szSystemSoftware_idx = 0; szSystemSoftware_idx < 128; ++szSystemSoftware_idx)
            {
                szSystemSoftware[szSystemSoftware_idx] = 0;
            }

            this.szSystemHardware = new byte[128];
            for (int szSystemHardware_idx = 0; szSystemHardware_idx < 128; ++szSystemHardware_idx)
            {
                szSystemHardware[szSystemHardware_idx] = 0;
            }

            this.szTelecomOper = new byte[128];
            for (int szTelecomOper_idx = 0; szTelecomOper_idx < 128; ++szTelecomOper_idx)
            {
                szTelecomOper[szTelecomOper_idx] = 0;
            }

            this.szUUID = new byte[33];
            for (int szUUID_idx = 0; szUUID_idx < 33; ++szUUID_idx)
            {
                szUUID[szUUID_idx] = 0;
            }

            this.szCpuHardware = new byte[128];
            for (int szCpuHardware_idx = 0; szCpuHardware_idx < 128; ++szCpuHardware_idx)
            {
                szCpuHardware[szCpuHardware_idx] = 0;
            }

            this.szGLRender = new byte[128];
            for (int szGLRender_idx = 0; szGLRender_idx < 128; ++szGLRender_idx)
            {
                szGLRender[szGLRender_idx] = 0;
            }

            this.szGLVersion = new byte[128];
            for (int szGLVersion_idx = 0; szGLVersion_idx < 128; ++szGLVersion_idx)
            {
                szGLVersion[szGLVersion_idx] = 0;
            }

            this.szPf = new byte[128];
            for (int szPf_idx = 0; szPf_idx < 128; ++szPf_idx)
            {
                szPf[szPf_idx] = 0;
            }

            // The nested resource array adds 32 CSDT_RES_INFO objects to every login record, so
            // building one CSDT_LOGIN_INFO allocates well over 60 arrays in total.
            stResArray = new CSDT_RES_ARRAY();
            dwObjectID = 0u;
        }

    }
	
	/// <summary>
	/// 请求握手包
	/// </summary>
    public class CSPKG_ACCOUNT_LOGIN_REQ
    {
        public static readonly uint BASEVERSION = 0;
        /// <summary>
        /// Both members are created eagerly, so a fresh instance already carries a complete login
        /// record and an auth object ready to fill in.
        /// </summary>
        public CSDT_LOGIN_INFO stClientInfo;
        public CSDT_OPENPLATFORM_AUTH stOpenAuth;
        public static readonly uint CURRVERSION = 0;
        public CSPKG_ACCOUNT_LOGIN_REQ()
        {
            stClientInfo = new CSDT_LOGIN_INFO();
            stOpenAuth = new CSDT_OPENPLATFORM_AUTH();
        }
    }
	
    /// <summary>
    /// Carries a 33-byte id buffer next to an auth object. The buffer has the same size as szOpenId
    /// in CSDT_LOGIN_INFO, so copying between the two never needs trimming.
    /// </summary>
    public class CSPKG_REPORTOPENAUTH_REQ
    {
        public static readonly uint BASEVERSION = 0;
        /// <summary>
        /// Zero-filled and fixed at 33 bytes. Longer input must be cut to fit.
        /// </summary>
        public byte[] szOpenId;
        public CSDT_OPENPLATFORM_AUTH stOpenAuth;
        public static readonly uint CURRVERSION = 0;
        public CSPKG_REPORTOPENAUTH_REQ()
        {
            this.szOpenId = new byte[33];
            for (int szOpenId_idx = 0; szOpenId_idx < 33; ++szOpenId_idx)
            {
                szOpenId[szOpenId_idx] = 0;
            }

            stOpenAuth = new CSDT_OPENPLATFORM_AUTH();
        }
    }
	
    /// <summary>
    /// Wraps a single token object that is created in the constructor.
    /// </summary>
    public class CSPKG_ATOKEN_UPDATE_REQ
    {
        public static readonly uint BASEVERSION = 0;
        public CSDT_OPENPLATFORM_TOKEN stAtk;
        public static readonly uint CURRVERSION = 0;
        public CSPKG_ATOKEN_UPDATE_REQ()
        {
            stAtk = new CSDT_OPENPLATFORM_TOKEN();
        }
    }
	
    /// <summary>
    /// Response holding only a return code, which starts at 0.
    /// </summary>
    public class SCPKG_ATOKEN_UPDATE_RSP
    {
        public static readonly uint BASEVERSION = 0;
        /// <summary>
        /// A 16-bit unsigned code, so 0 to 65535. The constructor leaves it at 0.
        /// </summary>
        public ushort wRetCode;
        public static readonly uint CURRVERSION = 0;
        public SCPKG_ATOKEN_UPDATE_RSP()
        {
            wRetCode = 0;
        }
    }
	
    /// <summary>
    /// Same shape as SCPKG_ATOKEN_UPDATE_RSP: one ushort return code that starts at 0.
    /// </summary>
    public class SCPKG_REPORTOPENAUTH_RSP
    {
        public static readonly uint BASEVERSION = 0;
        public ushort wRetCode;
        public static readonly uint CURRVERSION = 0;
        public SCPKG_REPORTOPENAUTH_RSP()
        {
            wRetCode = 0;
        }
    }
	
    /// <summary>
    /// Signed status integer plus a 128-byte zero-filled extra buffer.
    /// </summary>
    public class CSDT_ACCOUNT_STATUS
    {
        public static readonly uint BASEVERSION = 0;
        public int iStatus;
        public byte[] szExtra;
        public static readonly uint CURRVERSION = 0;
        public CSDT_ACCOUNT_STATUS()
        {
            iStatus = 0;
            // The buffer is fixed at 128 bytes.
            this.szExtra = new byte[128];
            for (int szExtra_idx = 0; szExtra_idx < 128; ++szExtra_idx)
            {
                szExtra[szExtra_idx] = 0;
            }

        }

    }
	
    /// <summary>
    /// Roles are stored as two parallel collections, each with its own byte count: full ROLEDATA
    /// records for owned roles and a byte list of ids for the rest.
    /// </summary>
    public class CSDT_ROLEINFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bCurRoleID;
        public byte bCurTrialRole1ID;
        public byte bCurTrialRole2ID;
        public byte bCurRelayRoleID;
        public byte bHaveRoleCnt;
        public ROLEDATA[] astHaveRoleData;
        public byte bNotHaveRoleCnt;
        public byte[] szNotHaveRoleIDList;
        public static readonly uint CURRVERSION = 0;
        public CSDT_ROLEINFO()
        {
            // The defaults are 1, 6, 11 and 6. The relay role starts equal to the first trial
            // role.
            bCurRoleID = (byte)1;
            bCurTrialRole1ID = (byte)6;
            bCurTrialRole2ID = (byte)11;
            bCurRelayRoleID = (byte)6;
            bHaveRoleCnt = 0;
            // All 20 slots are filled although bHaveRoleCnt is 0, so the array length never
            // matches the count on a fresh object.
            this.astHaveRoleData = new ROLEDATA[20];
            for (int astHaveRoleData_idx = 0; astHaveRoleData_idx < 20; ++astHaveRoleData_idx)
            {
                astHaveRoleData[astHaveRoleData_idx] = new ROLEDATA();
            }

            bNotHaveRoleCnt = 0;
            // Stores one id per byte, up to 20, all starting at 0. bNotHaveRoleCnt is a byte and
            // can exceed 20, so readers should bound loops by the array length as well.
            this.szNotHaveRoleIDList = new byte[20];
            for (int szNotHaveRoleIDList_idx = 0; szNotHaveRoleIDList_idx < 20; ++szNotHaveRoleIDList_idx)
            {
                szNotHaveRoleIDList[szNotHaveRoleIDList_idx] = 0;
            }

        }

    }

    /// <summary>
    /// Pet entry. Its level defaults to 1 while its id and flag default to 0.
    /// </summary>
    public class CSDT_PETDATA
    {
        public static readonly uint BASEVERSION = 0;
        public byte bID;
        public byte bLevel;
        public byte bIsGotPreciousAward;
        public static readonly uint CURRVERSION = 0;
        public CSDT_PETDATA()
        {
            bID = 0;
            // A pet entry starts at level 1, not 0.
            bLevel = 1;
            bIsGotPreciousAward = 0;
        }
    }

    /// <summary>
    /// Current pet, two bargain slots each with its own id, diamond price and end-time value, and a
    /// fixed table of 20 pet entries.
    /// </summary>
    public class CSDT_PETINFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bCurPetID;
        public byte bCurBargainPet1ID;
        public uint dwCurBargainPet1Diamond;
        public int iBargainPet1EndTimeSecs;
        public byte bCurBargainPet2ID;
        public uint dwCurBargainPet2Diamond;
        public int iBargainPet2EndTimeSecs;
        public byte bPetCnt;
        public CSDT_PETDATA[] astPetData;
        public static readonly uint CURRVERSION = 0;
        public CSDT_PETINFO()
        {
            // The default ids are 1, 8 and 16.
            bCurPetID = (byte)1;
            bCurBargainPet1ID = (byte)8;
            // Both bargain prices and both end-time values start at 0.
            dwCurBargainPet1Diamond = 0u;
            iBargainPet1EndTimeSecs = 0;
            bCurBargainPet2ID = (byte)16;
            dwCurBargainPet2Diamond = 0u;
            iBargainPet2EndTimeSecs = 0;
            bPetCnt = (byte)0;
            // All 20 pet entries exist from the start, so bPetCnt, not a null check, marks how
            // many are in use.
            this.astPetData = new CSDT_PETDATA[20];
            for (int astPetData_idx = 0; astPetData_idx < 20; ++astPetData_idx)
            {
                astPetData[astPetData_idx] = new CSDT_PETDATA();
            }

        }

    }

    /// <summary>
    /// Length-plus-buffer pair with a 4096-byte content array.
    /// </summary>
    public class CSDT_TSSDATA
    {
        public static readonly uint BASEVERSION = 0;
        /// <summary>
        /// A uint that starts at 0. It can hold far more than 4096, so any copy driven by this
        /// length must be capped at szContent.Length.
        /// </summary>
        public uint dwLen;
        public byte[] szContent;
        public static readonly uint CURRVERSION = 0;
        public CSDT_TSSDATA()
        {
            dwLen = 0;
            this.szContent = new byte[4096];
            for (int szContent_idx = 0; szContent_idx < 4096; ++szContent_idx)
            {
                szContent[szContent_idx] = 0;
            }

        }

    }

    /// <summary>
    /// A skill is an id and a level, both starting at 0, unlike the pet entry whose level starts at
    /// 1.
    /// </summary>
    public class CSDT_SKILL
    {
        public static readonly uint BASEVERSION = 0;
        public byte bID;
        public byte bLevel;
        public static readonly uint CURRVERSION = 0;
        public CSDT_SKILL()
        {
            bID = 0;
            bLevel = 0;
        }

    }
    /// <summary>
    /// Up to 20 skills with a byte count that starts at 0.
    /// </summary>
    public class CSDT_SKILL_LIST
    {
        public static readonly uint BASEVERSION = 0;
        public byte bSkillNum;
        public CSDT_SKILL[] astSkill;

        public static readonly uint CURRVERSION = 0;
        public CSDT_SKILL_LIST()
        {
            bSkillNum = 0;
            // Every slot holds a zeroed CSDT_SKILL.
            this.astSkill = new CSDT_SKILL[20];
            for (int astSkill_idx = 0; astSkill_idx < 20; ++astSkill_idx)
            {
                astSkill[astSkill_idx] = new CSDT_SKILL();
            }
        }

    }

    /// <summary>
    /// Prop entry: a signed id and an unsigned quantity, both 0 by default.
    /// </summary>
    public class CSDT_PROP
    {
        public static readonly uint BASEVERSION = 0;
        public int iPropID;
        public uint dwPropNum;
        public static readonly uint CURRVERSION = 0;
        public CSDT_PROP()
        {
            iPropID = 0;
            dwPropNum = 0u;
        }

    }
    /// <summary>
    /// Fixed list of 18 prop entries, plus a byte count and a separate byte-sized box prop id.
    /// </summary>
    public class CSDT_PROP_LIST
    {
        public static readonly uint BASEVERSION = 0;
        public byte bNum;
        public CSDT_PROP[] astProp;
        public byte bBoxPropId;
        public static readonly uint CURRVERSION = 0;
        public CSDT_PROP_LIST()
        {
            bNum = 0;
            // The capacity is 18 here, unlike the 20 or 32 used by other lists.
            this.astProp = new CSDT_PROP[18];
            for (int astProp_idx = 0; astProp_idx < 18; ++astProp_idx)
            {
                astProp[astProp_idx] = new CSDT_PROP();
            }

            // This id is a byte, while CSDT_PROP.iPropID is an int. Storing an int prop id here
            // needs an explicit cast, and anything above 255 would be lost.
            bBoxPropId = 0;
        }

    }

    /// <summary>
    /// Three-byte record: id, level and an object id, all 0 by default.
    /// </summary>
    public class CSDT_PRECIOUS
    {
        public static readonly uint BASEVERSION = 0;
        public byte bPreciousID;
        public byte bLevel;
        public byte bObjectID;
        public static readonly uint CURRVERSION = 0;
        public CSDT_PRECIOUS()
        {
            bPreciousID = 0;
            bLevel = 0;
            bObjectID = 0;
        }

    }

    /// <summary>
    /// Slot record with a lock byte and a reserve byte, both 0.
    /// </summary>
    public class CSDT_PRECIOUS_SLOT
    {
        public static readonly uint BASEVERSION = 0;
        public byte bIsLock;
        public byte bReserve;
        public static readonly uint CURRVERSION = 0;
        public CSDT_PRECIOUS_SLOT()
        {
            bIsLock = 0;
            bReserve = 0;
        }

    }
	
    /// <summary>
    /// Coin record with a type, an id and an amount.
    /// </summary>
    public class CSDT_COIN_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bCoinType;
        public byte bID;
        public uint dwNum;
        public static readonly uint CURRVERSION = 0;
        public CSDT_COIN_INFO()
        {
            // The coin type defaults to 1, not 0. The refresh request and response carry this
            // default in their cost info.
            bCoinType = (byte)1;
            bID = 0;
            dwNum = 0u;
        }

    }

    /// <summary>
    /// 32 slot records with a byte slot count that starts at 0.
    /// </summary>
    public class CSDT_PRECIOUS_SLOT_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bSlotNum;
        public CSDT_PRECIOUS_SLOT[] astSlot;
        public static readonly uint CURRVERSION = 0;
        public CSDT_PRECIOUS_SLOT_INFO()
        {
            bSlotNum = 0;
            // Every slot starts unlocked with bIsLock 0.
            this.astSlot = new CSDT_PRECIOUS_SLOT[32];
            for (int astSlot_idx = 0; astSlot_idx < 32; ++astSlot_idx)
            {
                astSlot[astSlot_idx] = new CSDT_PRECIOUS_SLOT();
            }

        }

    }
    /// <summary>
    /// Holds up to 128 precious entries with two ushort counters.
    /// </summary>
    public class CSDT_PRECIOUS_PACKAGE
    {
        public static readonly uint BASEVERSION = 0;
        /// <summary>
        /// Both counters are ushort and start at 0. Either can exceed the array's 128 entries, so
        /// readers should bound loops by astPrecious.Length too.
        /// </summary>
        public ushort wPackageSize;
        public ushort wPreciousNum;
        public CSDT_PRECIOUS[] astPrecious;
        public static readonly uint CURRVERSION = 0;
        public CSDT_PRECIOUS_PACKAGE()
        {
            wPackageSize = 0;
            wPreciousNum = 0;
            // All 128 entries exist immediately, each zeroed.
            this.astPrecious = new CSDT_PRECIOUS[128];
            for (int astPrecious_idx = 0; astPrecious_idx < 128; ++astPrecious_idx)
            {
                astPrecious[astPrecious_idx] = new CSDT_PRECIOUS();
            }
        }
    }

    /// <summary>
    /// Player profile record made of currency, level, experience, weekly and best scores, a receive
    /// flag, text buffers and counters.
    /// </summary>
    public class CSDT_PLAYER_BASEINFO
    {
        public static readonly uint BASEVERSION = 0;
        public uint dwMoney;
        public uint dwDiamond;
        public byte bDiamondUnknow;
        public byte bLevel;
        public uint dwExp;
        public uint dwCurWeekScore;
        public uint dwLastWeekScore;
        public uint dwHistoryTopScore;
        public byte bCanReceiveHeart;
        public byte[] szNickName;
        public byte[] szHeadUrl;
        public byte bSex;
        public uint dwSumPlayGameCnt;
        public static readonly uint CURRVERSION = 0;
        /// <summary>
        /// All three VERSION_ markers have no initializer and hold 0.
        /// </summary>
        public static readonly uint VERSION_bDiamondUnknow;//老版本没有钻石类型
        public static readonly uint VERSION_bSex;//之前版本没有性别
        public static readonly uint VERSION_dwSumPlayGameCnt;//之前版本没有局数
        public CSDT_PLAYER_BASEINFO()
        {
            dwMoney = 0u;
            dwDiamond = 0u;
            bDiamondUnknow = 0;
            // Level starts at 1 and bCanReceiveHeart at 1. Every other numeric field starts at 0.
            bLevel = 1;
            dwExp = 0u;
            dwCurWeekScore = 0u;
            dwLastWeekScore = 0u;
            dwHistoryTopScore = 0u;
            bCanReceiveHeart = 1;
            // The nickname buffer is 192 bytes and the head-url buffer below is 128. Both are
            // zero-filled and fixed in size.
            this.szNickName = new byte[192];
            for (int szNickName_idx = 0; szNickName_idx < 192; ++szNickName_idx)
            {
                szNickName[szNickName_idx] = 0;
            }

            this.szHeadUrl = new byte[128];
            for (int szHeadUrl_idx = 0; szHeadUrl_idx < 128; ++szHeadUrl_idx)
            {
                szHeadUrl[szHeadUrl_idx] = 0;
            }

            bSex = 0;
            dwSumPlayGameCnt = 0;
        }

    }

    /// <summary>
    /// Heart count and remaining time, both signed ints.
    /// </summary>
    public class CSDT_HEART_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public int iHeartNum;
        public int iLeftTime;
        public static readonly uint CURRVERSION = 0;
        public CSDT_HEART_INFO()
        {
            // A fresh record reports 5 hearts and a remaining time of 0.
            iHeartNum = 5;
            iLeftTime = 0;
        }

    }
    /// <summary>
    /// Holds a single byte level that defaults to 1.
    /// </summary>
    public class GET_RESULT_LEVELUP
    {
        public static readonly uint BASEVERSION = 0;
        public byte bLevel;
        public static readonly uint CURRVERSION = 0;
        public GET_RESULT_LEVELUP()
        {
            bLevel = 1;
        }

    }
	
    /// <summary>
    /// Holds a single uint amount that defaults to 0.
    /// </summary>
    public class GET_RESULT_CONVERTMONEY
    {
        public static readonly uint BASEVERSION = 0;
        public uint dwMoney;
        public static readonly uint CURRVERSION = 0;
        public GET_RESULT_CONVERTMONEY()
        {
            dwMoney = 0u;
        }
    }
    
    /// <summary>
    /// Carries both a level-up result and a money-conversion result at once. Both are always
    /// allocated, so the owner's result-type byte must be used to tell which one holds data.
    /// </summary>
    public class CSDT_GET_RESULT
    {
        public static readonly uint BASEVERSION = 0;
        public GET_RESULT_LEVELUP stLevelUp;
        public GET_RESULT_CONVERTMONEY stConvertMoney;
        public static readonly uint CURRVERSION = 0;
        public CSDT_GET_RESULT()
        {
            stLevelUp = new GET_RESULT_LEVELUP();
            stConvertMoney = new GET_RESULT_CONVERTMONEY();
        }

    }
    /// <summary>
    /// A pet id and a result type byte, both 0, plus a full CSDT_GET_RESULT.
    /// </summary>
    public class CSDT_PET_GET_RESULT
    {
        public static readonly uint BASEVERSION = 0;
        public byte bPetID;
        public byte bResultType;
        public CSDT_GET_RESULT stResult;
        public static readonly uint CURRVERSION = 0;
        public CSDT_PET_GET_RESULT()
        {
            bPetID = 0;
            bResultType = 0;
            stResult = new CSDT_GET_RESULT();
        }

    }
    /// <summary>
    /// Like CSDT_PET_GET_RESULT but with an extra relay role byte.
    /// </summary>
    public class CSDT_ROLE_GET_RESULT
    {
        public static readonly uint BASEVERSION = 0;
        public byte bRoleID;
        public byte bCurRelayRoleID;
        public byte bResultType;
        public CSDT_GET_RESULT stResult;
        public static readonly uint CURRVERSION = 0;
        /// <summary>
        /// No initializer, so it holds 0 like the other version markers.
        /// </summary>
        public static readonly uint VERSION_bCurRelayRoleID;
        public CSDT_ROLE_GET_RESULT()
        {
            bRoleID = 0;
            // Defaults to 0 here, whereas CSDT_ROLEINFO starts its relay role at 6. Code that
            // copies between the two must not rely on matching defaults.
            bCurRelayRoleID = 0;
            bResultType = 0;
            stResult = new CSDT_GET_RESULT();
        }

    }
    /// <summary>
    /// Material record: a byte id and a uint count.
    /// </summary>
    public class CSDT_MATERIAL
    {
        public static readonly uint BASEVERSION = 0;
        public byte bID;
        public uint dwCount;
        public static readonly uint CURRVERSION = 0;
        public CSDT_MATERIAL()
        {
            bID = 0;
            dwCount = 0u;
        }

    }
    /// <summary>
    /// Prop award: a uint id and a ushort quantity.
    /// </summary>
    public class AWARD_PROP_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public uint dwPropID;
        public ushort wNum;
        public static readonly uint CURRVERSION = 0;
        public AWARD_PROP_INFO()
        {
            dwPropID = 0u;
            // The quantity defaults to 1, so a fresh prop award already means one unit.
            wNum = 1;
        }

    }
    /// <summary>
    /// Wraps a CSDT_PRECIOUS together with a mail flag byte that starts at 0.
    /// </summary>
    public class AWARD_PRECIOUS_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public CSDT_PRECIOUS stPrecious;
        public byte bIsSendByMail;
        public static readonly uint CURRVERSION = 0;
        /// <summary>
        /// Holds 0, like every other VERSION_ field here.
        /// </summary>
        public static readonly uint VERSION_bIsSendByMail;//老版本没有珍宝邮件发送开关
        public AWARD_PRECIOUS_INFO()
        {
            stPrecious = new CSDT_PRECIOUS();
            bIsSendByMail = 0;
        }

    }
    /// <summary>
    /// Money award with a uint amount, so up to 4294967295.
    /// </summary>
    public class AWARD_MONEY_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public uint dwMoneyNum;
        public static readonly uint CURRVERSION = 0;
        /// <summary>
        /// Uninitialized version marker, so 0.
        /// </summary>
        public static readonly uint VERSION_dwMoneyNum;
        public AWARD_MONEY_INFO()
        {
            dwMoneyNum = 0u;
        }
    }

    /// <summary>
    /// Diamond award amount. As a ushort it is capped at 65535, much lower than the uint diamond
    /// balance in CSDT_PLAYER_BASEINFO.
    /// </summary>
    public class AWARD_DIAMOND_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public ushort wNum;
        public static readonly uint CURRVERSION = 0;
        public AWARD_DIAMOND_INFO()
        {
            wNum = 0;
        }
    }
	
    /// <summary>
    /// Heart award amount, a ushort that starts at 0.
    /// </summary>
    public class AWARD_HEART_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public ushort wNum;
        public static readonly uint CURRVERSION = 0;
        public AWARD_HEART_INFO()
        {
            wNum = 0;
        }

    }
    /// <summary>
    /// Pet award wrapper. Its constructor allocates a CSDT_PET_GET_RESULT and, through it, both
    /// result records.
    /// </summary>
    public class AWARD_PET_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public CSDT_PET_GET_RESULT stPetGet;
        public static readonly uint CURRVERSION = 0;
        public AWARD_PET_INFO()
        {
            stPetGet = new CSDT_PET_GET_RESULT();
        }

    }
    /// <summary>
    /// Role award wrapper around a freshly built CSDT_ROLE_GET_RESULT.
    /// </summary>
    public class AWARD_ROLE_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public CSDT_ROLE_GET_RESULT stRoleGet;
        public static readonly uint CURRVERSION = 0;
        public AWARD_ROLE_INFO()
        {
            stRoleGet = new CSDT_ROLE_GET_RESULT();
        }

    }
    /// <summary>
    /// Experience award with a uint amount that starts at 0.
    /// </summary>
    public class AWARD_EXP_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public uint dwExp;
        public static readonly uint CURRVERSION = 0;
        public AWARD_EXP_INFO()
        {
            dwExp = 0u;
        }

    }
    /// <summary>
    /// Material award wrapper around a zeroed CSDT_MATERIAL.
    /// </summary>
    public class AWARD_MATERIAL_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public CSDT_MATERIAL stMaterial;
        public static readonly uint CURRVERSION = 0;
        public AWARD_MATERIAL_INFO()
        {
            stMaterial = new CSDT_MATERIAL();
        }

    }
    /// <summary>
    /// Chip award record. CSDT_AWARD_ITEM uses this type for both pet chips and precious chips.
    /// </summary>
    public class AWARD_CHIP_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public ushort wCnt;
        public byte bStatus;
        public static readonly uint CURRVERSION = 0;
        /// <summary>
        /// No initializer, so 0.
        /// </summary>
        public static readonly uint VERSION_bStatus;
        public AWARD_CHIP_INFO()
        {
            // The count defaults to 1 and the status to 0.
            wCnt = 1;
            bStatus = 0;
        }

    }
    /// <summary>
    /// Holds one member for every kind of award at the same time, eleven in all, including two
    /// separate CSDT_AWARD_CHIP_INFO instances.
    /// </summary>
    public class CSDT_AWARD_ITEM
    {
        public static readonly uint BASEVERSION = 0;
        public AWARD_PROP_INFO stAwardProp;
        public AWARD_PRECIOUS_INFO stAwardPrecious;
        public AWARD_MONEY_INFO stAwardMoney;
        public AWARD_DIAMOND_INFO stAwardDiamond;
        public AWARD_HEART_INFO stAwardHeart;
        public AWARD_PET_INFO stAwardPet;
        public AWARD_ROLE_INFO stAwardRole;
        public AWARD_EXP_INFO stAwardExp;
        public AWARD_MATERIAL_INFO stAwardMaterial;
        public AWARD_CHIP_INFO stAwardPetChip;
        public AWARD_CHIP_INFO stAwardPreciousChip;
        public static readonly uint CURRVERSION = 0;
        /// <summary>
        /// Both chip version markers hold 0.
        /// </summary>
        public static readonly uint VERSION_stAwardPetChip;
        public static readonly uint VERSION_stAwardPreciousChip;
        /// <summary>
        /// Every award member is built, so a fresh award item allocates eleven wrappers plus their
        /// nested objects. For example, the pet and role wrappers each add a result record holding
        /// two more objects.
        /// </summary>
        public CSDT_AWARD_ITEM()
        {
            stAwardProp = new AWARD_PROP_INFO();
            stAwardPrecious = new AWARD_PRECIOUS_INFO();
            stAwardMoney = new AWARD_MONEY_INFO();
            stAwardDiamond = new AWARD_DIAMOND_INFO();
            stAwardHeart = new AWARD_HEART_INFO();
            stAwardPet = new AWARD_PET_INFO();
            stAwardRole = new AWARD_ROLE_INFO();
            stAwardExp = new AWARD_EXP_INFO();
            stAwardMaterial = new AWARD_MATERIAL_INFO();
            stAwardPetChip = new AWARD_CHIP_INFO();
            stAwardPreciousChip = new AWARD_CHIP_INFO();
        }

    }
    /// <summary>
    /// Pairs a type byte with a full CSDT_AWARD_ITEM.
    /// </summary>
    public class CSDT_AWARD_INFO
    {
        public static readonly uint BASEVERSION = 0;
        /// <summary>
        /// Starts at 0. All award members exist no matter what this byte holds.
        /// </summary>
        public byte bType;
        public CSDT_AWARD_ITEM stAwardItem;
        public static readonly uint CURRVERSION = 0;
        public CSDT_AWARD_INFO()
        {
            bType = 0;
            stAwardItem = new CSDT_AWARD_ITEM();
        }

    }
    /// <summary>
    /// Up to 16 awards with a byte count.
    /// </summary>
    public class CSDT_AWARD_LIST
    {
        public static readonly uint BASEVERSION = 0;
        public byte bCount;
        public CSDT_AWARD_INFO[] astAward;
        public static readonly uint CURRVERSION = 0;
        public CSDT_AWARD_LIST()
        {
            bCount = 0;
            // Each of the 16 slots gets a complete CSDT_AWARD_INFO, which means 16 × 11 = 176
            // award members are allocated per list. That happens once for each deliver response.
            this.astAward = new CSDT_AWARD_INFO[16];
            for (int astAward_idx = 0; astAward_idx < 16; ++astAward_idx)
            {
                astAward[astAward_idx] = new CSDT_AWARD_INFO();
            }
        }
    }
    
    /// <summary>
    /// Daily quest table with a byte count and 12 quest slots.
    /// </summary>
    public class CSDT_DAILYQUEST_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bCount;
        public CSDT_QUEST_DATA[] astQuestList;
        public static readonly uint CURRVERSION = 0;
        public CSDT_DAILYQUEST_INFO()
        {
            bCount = 0;
            // 12 quest records, each with its own 44-object condition graph. That is 528 condition
            // objects per list, repeated in every refresh response and notification.
            this.astQuestList = new CSDT_QUEST_DATA[12];
            for (int astQuestList_idx = 0; astQuestList_idx < 12; ++astQuestList_idx)
            {
                astQuestList[astQuestList_idx] = new CSDT_QUEST_DATA();
            }
        }

    }

    /// <summary>
    /// Carries one uint quest id that defaults to 0.
    /// </summary>
    public class CSPKG_DAILYQUEST_DELIVER_REQ
    {
        public static readonly uint BASEVERSION = 0;
        public uint dwQuestID;
        public static readonly uint CURRVERSION = 0;
        public CSPKG_DAILYQUEST_DELIVER_REQ()
        {
            dwQuestID = 0u;
        }

    }
    /// <summary>
    /// Return code, quest id and a full 16-slot award list.
    /// </summary>
    public class SCPKG_DAILYQUEST_DELIVER_RSP
    {
        public static readonly uint BASEVERSION = 0;
        public ushort wRetCode;
        public uint dwQuestID;
        public CSDT_AWARD_LIST stAwardInfo;
        public static readonly uint CURRVERSION = 0;
        public SCPKG_DAILYQUEST_DELIVER_RSP()
        {
            wRetCode = 0;
            dwQuestID = 0u;
            stAwardInfo = new CSDT_AWARD_LIST();
        }

    }
    /// <summary>
    /// Combines the daily quest table with a single main quest record.
    /// </summary>
    public class CSDT_QUEST_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public CSDT_DAILYQUEST_INFO stDailyQuest;
        public CSDT_QUEST_DATA stMainQuest;
        public static readonly uint CURRVERSION = 0;
        /// <summary>
        /// The version marker holds 0.
        /// </summary>
        public static readonly uint VERSION_stMainQuest;//老版本没有主线任务
        public CSDT_QUEST_INFO()
        {
            stDailyQuest = new CSDT_DAILYQUEST_INFO();
            stMainQuest = new CSDT_QUEST_DATA();
        }

    }
    /// <summary>
    /// Carries a coin record whose type starts at 1.
    /// </summary>
    public class CSPKG_DAILYQUEST_REFRESH_REQ
    {
        public static readonly uint BASEVERSION = 0;
        public CSDT_COIN_INFO stCostInfo;
        public static readonly uint CURRVERSION = 0;
        public CSPKG_DAILYQUEST_REFRESH_REQ()
        {
            stCostInfo = new CSDT_COIN_INFO();

        }

    }
    /// <summary>
    /// Return code, coin record and a complete daily quest table, all allocated in the constructor.
    /// </summary>
    public class SCPKG_DAILYQUEST_REFRESH_RSP
    {
        public static readonly uint BASEVERSION = 0;
        public ushort wRetCode;
        public CSDT_COIN_INFO stCostInfo;
        public CSDT_DAILYQUEST_INFO stDailyQuest;
        public static readonly uint CURRVERSION = 0;
        public SCPKG_DAILYQUEST_REFRESH_RSP()
        {
            wRetCode = 0;
            stCostInfo = new CSDT_COIN_INFO();
            stDailyQuest = new CSDT_DAILYQUEST_INFO();
        }

    }
    /// <summary>
    /// Carries only a daily quest table.
    /// </summary>
    public class SCPKG_DAILYQUEST_REFRESH_NTF
    {
        public static readonly uint BASEVERSION = 0;
        public CSDT_DAILYQUEST_INFO stDailyQuest;
        public static readonly uint CURRVERSION = 0;
        public SCPKG_DAILYQUEST_REFRESH_NTF()
        {
            stDailyQuest = new CSDT_DAILYQUEST_INFO();
        }

    }

    /// <summary>
    /// A ushort sequence id, whereas CSDT_QUEST_DATA uses a uint dwID. Values above 65535 cannot be
    /// placed here.
    /// </summary>
    public class CSPKG_MAINQUEST_START_REQ
    {
        public static readonly uint BASEVERSION = 0;
        public ushort wSeqID;
        public static readonly uint CURRVERSION = 0;
        public CSPKG_MAINQUEST_START_REQ()
        {
            wSeqID = 0;
        }
    }
	
    /// <summary>
    /// Return code plus one quest record.
    /// </summary>
    public class SCPKG_MAINQUEST_START_RSP
    {
        public static readonly uint BASEVERSION = 0;
        public ushort wRetCode;
        public CSDT_QUEST_DATA stCurMainQuest;
        public static readonly uint CURRVERSION = 0;
        public SCPKG_MAINQUEST_START_RSP()
        {
            wRetCode = 0;
            stCurMainQuest = new CSDT_QUEST_DATA();
        }

    }
    /// <summary>
    /// Same shape as CSPKG_MAINQUEST_START_REQ: a single ushort sequence id.
    /// </summary>
    public class CSPKG_MAINQUEST_DELIVER_REQ
    {
        public static readonly uint BASEVERSION = 0;
        public ushort wSeqID;
        public static readonly uint CURRVERSION = 0;
        public CSPKG_MAINQUEST_DELIVER_REQ()
        {
            wSeqID = 0;
        }

    }
    /// <summary>
    /// Return code, a full award list and a quest record, so one instance allocates both a 16-slot
    /// award list and a 44-object condition graph.
    /// </summary>
    public class SCPKG_MAINQUEST_DELIVER_RSP
    {
        public static readonly uint BASEVERSION = 0;
        public ushort wRetCode;
        public CSDT_AWARD_LIST stAwardInfo;
        public CSDT_QUEST_DATA stNextMainQuest;
        public static readonly uint CURRVERSION = 0;
        public SCPKG_MAINQUEST_DELIVER_RSP()
        {
            wRetCode = 0;
            stAwardInfo = new CSDT_AWARD_LIST();
            stNextMainQuest = new CSDT_QUEST_DATA();
        }
    }

    /// <summary>
    /// A ushort value and a byte count, both starting at 0.
    /// </summary>
    public class CSDT_ACTIVEVALUE_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public ushort wActiveValue;
        public byte bAwardedCnt;
        public static readonly uint CURRVERSION = 0;
        public CSDT_ACTIVEVALUE_INFO()
        {
            wActiveValue = 0;
            bAwardedCnt = 0;
        }

    }
    /// <summary>
    /// Holds only a reserve byte set to 0. The holiday, weekend, normal-tips and first-recharge
    /// types below have the same single-byte shape.
    /// </summary>
    public class CSDT_LOGIN_ACTIVITY_SPECIAL_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bReserve;
        public static readonly uint CURRVERSION = 0;
        public CSDT_LOGIN_ACTIVITY_SPECIAL_INFO()
        {
            bReserve = 0;
        }

    }
    public class CSDT_HOLIDAY_ACTIVITY_SPECIAL_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bReserve;
        public static readonly uint CURRVERSION = 0;
        public CSDT_HOLIDAY_ACTIVITY_SPECIAL_INFO()
        {
            bReserve = 0;
        }

    }
    public class CSDT_WEEKEND_ACTIVITY_SPECIAL_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bReserve;
        public static readonly uint CURRVERSION = 0;
        public CSDT_WEEKEND_ACTIVITY_SPECIAL_INFO()
        {
            bReserve = 0;
        }
    }

    /// <summary>
    /// Carries one uint configuration id, set to 0 from an int literal.
    /// </summary>
    public class CSDT_COLLECT_ACTIVITY_SPECIAL_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public uint dwCollectItemConfID;
        public static readonly uint CURRVERSION = 0;
        public CSDT_COLLECT_ACTIVITY_SPECIAL_INFO()
        {
            dwCollectItemConfID = 0;
        }
    }
    /// <summary>
    /// The current quest id starts at 1, not 0.
    /// </summary>
    public class CSDT_QUEST_ACTIVITY_SPECIAL_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bCurQuestID;
        public static readonly uint CURRVERSION = 0;
        public CSDT_QUEST_ACTIVITY_SPECIAL_INFO()
        {
            bCurQuestID = 1;
        }

    }
    /// <summary>
    /// Quest id, award flag and condition item.
    /// </summary>
    public class CSDT_COND_MATCH_QUEST
    {
        public static readonly uint BASEVERSION = 0;
        public byte bQuestID;
        public byte bIsGetAward;
        public CSDT_CONDITION_ITEM stCondStatus;
        public static readonly uint CURRVERSION = 0;
        public CSDT_COND_MATCH_QUEST()
        {
            bQuestID = 0;
            bIsGetAward = 0;
            stCondStatus = new CSDT_CONDITION_ITEM();
        }

    }
    /// <summary>
    /// Holds exactly 2 quest slots, with a byte count that starts at 0.
    /// </summary>
    public class CSDT_COND_MATCH_ACTIVITY_SPECIAL_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bQuestCount;
        public CSDT_COND_MATCH_QUEST[] astQuestStatus;
        public static readonly uint CURRVERSION = 0;
        public CSDT_COND_MATCH_ACTIVITY_SPECIAL_INFO()
        {
            bQuestCount = 0;
            // Both slots are filled, each with its own full condition graph.
            this.astQuestStatus = new CSDT_COND_MATCH_QUEST[2];
            for (int astQuestStatus_idx = 0; astQuestStatus_idx < 2; ++astQuestStatus_idx)
            {
                astQuestStatus[astQuestStatus_idx] = new CSDT_COND_MATCH_QUEST();
            }

        }

    }
    /// <summary>
    /// Reserve-only record that starts at 0.
    /// </summary>
    public class CSDT_NORMAL_TIPS_ACTIVITY_SPECIAL_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bReserve;
        public static readonly uint CURRVERSION = 0;
        public CSDT_NORMAL_TIPS_ACTIVITY_SPECIAL_INFO()
        {
            bReserve = 0;
        }

    }
    /// <summary>
    /// Another reserve-only record that starts at 0.
    /// </summary>
    public class CSDT_FIRST_RECHARGE_ACTIVITY_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bReserve;
        public static readonly uint CURRVERSION = 0;
        public CSDT_FIRST_RECHARGE_ACTIVITY_INFO()
        {
            bReserve = 0;
        }

    }
    /// <summary>
    /// Same fields as CSDT_COND_MATCH_QUEST, but with a different award-flag default.
    /// </summary>
    public class CSDT_RECHARGE_QUEST
    {
        public static readonly uint BASEVERSION = 0;
        public byte bQuestID;
        public byte bIsGetAward;
        public CSDT_CONDITION_ITEM stCondStatus;
        public static readonly uint CURRVERSION = 0;
        public CSDT_RECHARGE_QUEST()
        {
            bQuestID = 0;
            // Starts at 1 here, while CSDT_COND_MATCH_QUEST starts the same field at 0. Code that
            // handles both types must not assume the same initial flag.
            bIsGetAward = 1;
            stCondStatus = new CSDT_CONDITION_ITEM();
        }

    }
    /// <summary>
    /// Holds exactly five recharge quest slots.
    /// </summary>
    public class CSDT_RECHARGE_ACTIVITY_INFO
    {
        public static readonly uint BASEVERSION = 0;
        public byte bQuestNum;
        public CSDT_RECHARGE_QUEST[] astQuestStatus;
        public static readonly uint CURRVERSION = 0;
        public CSDT_RECHARGE_ACTIVITY_INFO()
        {
            // bQuestNum starts at 5, equal to the array length, unlike the other count fields here
            // that start at 0. Changing the array size means updating this default too.
            bQuestNum = 5;
            this.astQuestStatus = new CSDT_RECHARGE_QUEST[5];
            for (int astQuestStatus_idx = 0; astQuestStatus_idx < 5; ++astQuestStatus_idx)
            {
                astQuestStatus[astQuestStatus_idx] = new CSDT_RECHARGE_QUEST();
            }

        }

    }
}
