
/*
 * Client-server enumerations for achievements, accounts, player actions, activities, rewards and
 * additions, mail attachments, guide flags, quest conditions, currencies, level check error codes,
 * GM commands and related statuses. Each member's number is fixed in source, either written out
 * or, where left out, taken by C# as the previous member plus one, so a member is identified by
 * its integer and inserting or renumbering members changes what existing integers mean. Several
 * enums start at 1 and have no zero member, so a default-initialized field of those types holds a
 * value with no name. Three enums end with a MAX member one past their last real value.
 */
namespace Protocol
{
	/// <summary>
	/// Four achievement levels, 1 to 4; with no zero member, default(MGROUP_CS_ACHIEVEMENT_LEVEL)
	/// is 0 and matches no name.
	/// </summary>
	public enum MGROUP_CS_ACHIEVEMENT_LEVEL
	{
		CS_ACHIEVEMENT_LEVEL_1 = 1,
		CS_ACHIEVEMENT_LEVEL_2 = 2,
		CS_ACHIEVEMENT_LEVEL_3 = 3,
		CS_ACHIEVEMENT_LEVEL_4 = 4,		
	}
	
	/// <summary>
	/// Account status; new is 0, so it is also the value of an uninitialized field.
	/// </summary>
	public enum MGROUP_CS_ACCOUNTSTATUS
    {
        CS_ACCOUNT_NEW = 0,
        CS_ACCOUNT_OOLINE = 1
    }
	
	/// <summary>
	/// Action codes are not contiguous: friend and sharing actions use 0 to 3, purchases, upgrades
	/// and other events use 10 to 25, and 4 to 9 have no name.
	/// </summary>
	public enum MGROUP_CS_ACTION_TYPE
	{
		CS_ACTION_EXCEED_RANK_FRIEND  = 0,	//超过某个排名的好友
		CS_ACTION_INVITE_FRIEND       = 1,	//邀请好友
		CS_ACTION_SHARE               = 2,	//分享截图
		CS_ACTION_SEND_HEART          = 3,	//赠送体力
		CS_ACTION_BUY_HEART       = 10,	//购买体力
		CS_ACTION_BUY_COIN        = 11,	//购买金币
		CS_ACTION_BUY_DIAMOND     = 12,	//购买钻石
		CS_ACTION_BUY_ROLE        = 13,	//购买角色
		CS_ACTION_BUY_PET         = 14,	//购买宠物
		CS_ACTION_BUY_PROP        = 15,	//购买道具
		CS_ACTION_BUY_PRECIOUS    = 16,	//购买宝物
		CS_ACTION_UPDATE_ROLE     = 17,	//角色升级
		CS_ACTION_UPDATE_PET      = 18,	//宠物升级
		CS_ACTION_UPDATE_PRECIOUS = 19,	//宝物升级
		CS_ACTION_UPDATE_SKILL    = 20,	//技能升级
		CS_ACTION_FIRST_LOGIN_INDAY = 21,	//当天第一次登陆
		CS_ACTION_NEW_HISTORY_SCORE = 22,	//刷新历史最高分
		CS_ACTION_GET_HEART_BY_FRIEND_SEND = 23,	//领取朋友赠送的体力
		CS_ACTION_UPDATE_PRECIOUS_FAIL     = 24, //宝物升级失败
		CS_ACTION_BUY_MATERIAL = 25,  //购买材料
		/// <summary>
		/// Left without a value, so C# gives it 26, one past CS_ACTION_BUY_MATERIAL at 25; a new
		/// action given 26 would share this number unless the bound moves with it.
		/// </summary>
		CS_ACTION_MAX
	}
	
	/// <summary>
	/// Activity kinds numbered 0 to 9 without gaps; 0, the login activity, is also the default
	/// value.
	/// </summary>
	public enum MGROUP_CS_ACTIVITY_TYPE
	{
		CS_LOGIN_ACTIVITY        = 0,	//登录活动类型
		CS_HOLIDAY_ACTIVITY      = 1,	//节日显示类型
		CS_WEEKEND_ACTIVITY      = 2,	//周末显示活动
	    CS_COLLECT_ACTIVITY      = 3,  //搜集类型
		CS_QUEST_ACTIVITY		= 4,	//做任务类型
		CS_COND_MATCH_ACTIVITY =  5,	//条件匹配
		CS_NORMAL_TIPS_ACTIVITY = 6,//通用Tips活动类
		CS_FIRST_RECHARGE_ACTIVITY = 7,// 新手首次充值活动
	    CS_RECHARGE_ACTIVITY       = 8,
		CS_WEB_ACTIVITY			   = 9,	//Web类的活动
	}

	/// <summary>
	/// Addition sources 0 to 11; 0 marks an invalid type, so a zeroed field reads as invalid rather
	/// than as a real source.
	/// </summary>
	public enum MGROUP_CS_ADDITION_TYPE
	{
		INVALIDTYPE      		  = 0,     //非法奖励类型
		PRECIOUSADDITION          = 1,    //宝物奖励
		PROPADDITION		      = 2,     //道具类型
		PLAYERROLETECHADDITION    = 3,   //角色科技树加成
		PLAYERROLELEVELADDITION   = 4,   //角色等级加成
		PLAYERPETADDITION    	  = 5,     //宠物种类型
		PLAYERADDITION		      = 6,     //玩家属性系
		COLLECTITEMEVAL			  = 7,     //搜集物价值
		MONSTERKILL				  = 8,     //怪物击杀
		ACTIVITYEVAL			  = 9,	   //首次活动实力化
		QQVIPADDITION			  = 10,	   //QQ会员系数
		FRIENDRELAYADDITION		  = 11,	   //朋友相互赠送
	}

	/// <summary>
	/// Award addition kinds 1 to 5, numbered like the first five MGROUP_CS_IDIP_ACTIVITY_TYPE
	/// members, gold at 1 through drop item at 5; there is no zero member.
	/// </summary>
	public enum MGROUP_ADDITION_AWARD_TYPE
	{
		CS_AWARD_ADDITION_GOLD  = 1,
		CS_AWARD_ADDITION_COLLECITEM = 2,
		CS_AWARD_ADDITION_KILLMONSTER = 3,
		CS_AWARD_ADDITION_EXP = 4,
		CS_AWARD_ADDITION_DROPITEM = 5,
	}
	
	/// <summary>
	/// Attachment content codes: 0 means none, 1 to 7 are kinds of goods, and 8 marks a gift pack
	/// over its limit rather than a kind of goods.
	/// </summary>
	public enum MGROUP_CS_ATTACHMENTTYPE
	{
		CS_ATTACHMENT_NONE         = 0,	//没有附件
		CS_ATTACHMENT_HEART        = 1,	//体力
		CS_ATTACHMENT_COIN         = 2,	//金币
		CS_ATTACHMENT_DIAMOND      = 3,	//钻石
		CS_ATTACHMENT_PRECIOUS     = 4,	//宝物
		CS_ATTACHMENT_PROP         = 5,	//道具
		CS_ATTACHMENT_ROLE         = 6,	//角色
		CS_ATTACHMENT_PET          = 7,	//宠物
		CS_ATTACHMENT_OVERFLOW 	   = 8,	//礼包超过上限
	}
	
	/// <summary>
	/// Zero is the unclaimed state, not the no-attachment state, which is 2; a zeroed status
	/// therefore reads as an attachment still waiting to be claimed.
	/// </summary>
	public enum MGROUP_CS_ATTACHMENTSTATUS
	{
		CS_MAIL_ATTACHMENT_NO_EXTRACT = 0,	//附件未领取状态
		CS_MAIL_ATTACHMENT_EXTRACT    = 1,	//附件领取状态
		CS_MAIL_ATTACHMENT_NONE        = 2	//邮件没有附件
	}
	
	/// <summary>
	/// Award kinds 0 to 13 with 0 invalid. The same goods have other numbers in
	/// MGROUP_CS_ATTACHMENTTYPE, for example prop is 1 here but 5 there, and money is 3 here while
	/// coin is 2 there, so a plain cast between the two enums changes the meaning.
	/// </summary>
	public enum MGROUP_CS_AWARD_TYPE
	{
		CS_AWARD_INVALID   = 0,	//非法奖励类型
		CS_AWARD_PROP      = 1, //道具类型
		CS_AWARD_PRECIOUS  = 2,	//宝物类型
		CS_AWARD_MONEY     = 3,	//金币
		CS_AWARD_DIAMOND   = 4, //钻石
		CS_AWARD_HEART     = 5,	//体力
		CS_AWARD_PET       = 6,	//宠物种类
		CS_AWARD_ROLE      = 7,	//角色
		CS_AWARD_EXP       = 8,	//经验值
		CS_AWARD_MATERIAL  = 9,	//升级材料使用的放置于木箱的资源
		CS_AWARD_ADDITION  = 10, //奖励系数
		CS_AWARD_HEARTTIME = 11, //恢复时间
	    CS_AWARD_PETCHIP   = 12, //宠物碎片
	    CS_AWARD_PRECIOUSCHIP = 13, // 宝物碎片
	}

	/// <summary>
	/// Guide flags 0 to 9; CS_MAX_GUIDE_FLAG is 10, the count of those flags, so a flag is in range
	/// exactly when it is below that value.
	/// </summary>
	public enum MGROUP_CS_COMMON_GUIDE_FLAG
	{
		CS_BASIC_GUIDE_FLAG = 0, //基础指引
		CS_EJECT_GUIDE_FLAG = 1, //弹射指引
		CS_STROP_GUIDE_FLAG = 2, //棍子指引
		CS_FLOWER_GUIDE_FLAG = 3, //花朵指引
		CS_FLYING_AXE_GUIDE_FLAG = 4, //飞斧指引
		CS_GOLD_BAG_GUIDE_FLAG = 5, //金袋指引
		CS_THORN_GUIDE_FLAG = 6, //荆棘指引
		CS_SHACKLE_GUIDE_FLAG = 7,//镣铐指引
       	CS_PURSE_GUIDE_FLAG = 8, //钱包指引
        CS_RANDOMENTITYSET_QTE_FLAG = 9,//实体随机组合QTE指引
		// 枚举元素个数设置
		CS_MAX_GUIDE_FLAG = 10, //指引标记最大数量
	}

	/// <summary>
	/// Condition codes run contiguously from 0 to 66 with 0 invalid; CS_COND_TYPE_MAX is 67, one
	/// past the last, so adding a condition also means raising that bound.
	/// </summary>
	public enum MGROUP_CS_CONDITION_TYPE
	{
		CS_COND_INVALID              = 0, //非法条件
		CS_COND_SUMSHARE             = 1, //累计分享次数
		CS_COND_SUMPLAYTIMES         = 2, //累计游戏时间
		CS_COND_SUMSCORE             = 3, //累计得分
		CS_COND_SUMLEVELCOIN         = 4, //累计金币通关
		CS_COND_SUMCOLLECTITEM       = 5, //累计搜集物
		CS_COND_SUMSPECIALPLAYING    = 6, //累计完成洋娃娃划过水球
		CS_COND_SUMKILLMST           = 7, //累计杀怪
		CS_COND_SUMCOSTMONEY         = 8, //累计支出金币
		CS_COND_SUMGIVEHEART         = 9, //累计赠送体力
		CS_COND_SUMSPECIALACTION     = 10, //累计特殊行为
		CS_COND_SUMADDDIAMOND        = 11, //完成增送钻石数量
		CS_COND_SUMDIAMOND_RECHARGE_TIMES	= 12, //充值达到X钻石的累计次数（反复可以计数，比如1元得10钻石，再充1元得10钻石，这样就是充值了2次
		CS_COND_DIAMOND_RECHARGE_NUM	     = 13,  //累计充值X钻石
		CS_COND_ANY_ROLE_EVOLVE       = 14, //任意角色进化一次
		CS_COND_ROLE_CNT = 15, //角色数量
	    CS_COND_PET_CNT = 16, //宠物数量
	    CS_COND_FRIEND_CNT = 17,  //好友数量
	    CS_COND_PLAYER_LEVEL = 18, //达到指定玩家等级
	    CS_COND_PLAYER_TOPSCORE = 19,  //达到指定历史最高分
	    CS_COND_PRECIOUS_CNT = 20, //宝物数量
	    CS_COND_LEVELFULL_ROLE_CNT = 21, //角色满级数量
	    CS_COND_ANY_PET_LEVEL  = 22,  //宠物达到指定等级
	    CS_COND_ANY_ROLE_LEVEL = 23, //角色达到指定等级
	    CS_COND_SKILL_LEVEL = 24, //技能等级
		CS_COND_SUMBUY_PET_BY_EGG			= 25,		//累计通过彩蛋购买小宠物数量
		CS_COND_SUMBUY_MONEY_BY_DIAMOND_TIMES = 26,    //累计通过钻石支付购买金币的次数
		CS_COND_SUMLOGIN_DAYS               = 27,          //累计登陆游戏的时间
		CS_COND_CONTINUOUS_LOGIN            = 28,               //连续登陆X数天
		CS_COND_WEEKEND                     = 29,                        //周末
		CS_COND_SPECIAL_DAY                 = 30,                          //特殊日期
		CS_COND_ROLE_LEVEL					= 31,       //角色等级	
		CS_COND_PASS_THROUGHLEVEL           = 32,       //通过某个关卡
		CS_COND_LEVELFULL_RARITY_ROLE_CNT=33,           //满级并满进化的角色数量
		CS_COND_RARITY_UP_ROLE_CNT=34,            //指定角色进化X阶
		CS_COND_SKILL_ALL_REACH_LEVEL = 35,        //技能都到达指定等级
		CS_COND_ANYITEM_UPGRADE = 36, //任意装备升级
	    CS_COND_HAVE_ROLE = 37,        //获取指定角色类型

	    CS_COND_SINGLE_GAME_SCORE = 38,           //单次游戏得分,目前用于单次得分6万后大喇叭特效触发一次。
	    CS_COND_COST_DIAMOND_BUY_MONEY_ONCE =  39,    //消耗钻石购买金币达到累积次数
	    CS_COND_COST_DIAMOND_BUY_HEART_ONCE =  40,    //消耗钻石购买体力达到累积次数

		CS_COND_SUM_COST_DIAMOND			= 41,
		CS_COND_SUM_COST_HEART				= 42,
		CS_COND_SUM_LOTTERY_PRECIOUS        =43,      //累计抽取次数到达x次
		CS_COND_ANY_PRECIOUS_LEVEL = 44,  //任意等级达到指定等级
		CS_COND_HAVE_MATERIAL_CNT = 45,   //获得升级材料
		CS_COND_SUMACTIVEVALUE_LOTTERY_CNT = 46,   //累计使用活跃度抽宝次数
		CS_COND_SPECIAL_ROLE_PET_PLAYGAMES_CNT  = 47,   //特殊角色宠物跑跑的次数达到几次
		CS_COND_BUY_HEART_CNT = 48, //体力购买达到几次
		CS_COND_BUY_MATERIAL_CNT = 49, //材料购买次数达到几次
		CS_COND_BUY_PET_BY_DIAMOND_CNT = 50, //使用钻石兑换宠物达到几次
		CS_COND_BUY_PRECIOUS_BY_DIAMOND_CNT = 51, //使用钻石兑换宝物碎片次数
		CS_COND_PRECIOUS_REACH_LEVEL = 52,  //宝物等级到达X级
		CS_COND_PASS_HISTORY_SCORE = 53,  //历史最高分为
		CS_COND_USEPROP_INLEVEL_CNT = 54,  //关卡内使用过道具几次
		CS_COND_SPECIAL_ROLE_PET_PASS_LEVEL = 55,  //带特殊宠物通关几次
	    CS_COND_PRECIOUSCHIP_LOTTERY_CNT = 56, //宝物转换碎片次数
	    CS_COND_FINISH_DAILYQUEST_CNT = 57,     //日常任务完成次数
	    CS_COND_COMPOSE_MATERIAL = 58,  //合成材料
	    CS_COND_RECEIVE_FRIEND_SEND_HEART_CNT = 59,  //领取好友赠送体力达到N次
	    CS_COND_THROUGHLEVEL_STAR_CNT = 60,       //关卡进阶任务的星级
	    CS_COND_PRECIOUS_SLOT_CNT=61,    //宝物栏位达到上限值
	    CS_COND_PETCHIP_CNT=62, //宠物碎片数量
	    CS_COND_PETCHIP_LOTTERY_CNT=63, //宠物转化成碎片次数
	    CS_COND_SPECIAL_ROLE_EQUIP=64, //带装备通关特殊角色上限几次（特殊角色包括一二四七号角色，这几个为当前开放的角色，所以只要一个装备即可）
	    CS_COND_PASS_RANDOM_THROUGHLEVEL=65,//通过随机关卡
		CS_COND_FINISH_CONDACTIVITY_QUEST_NUM = 66,//条件活动做任务条数
		//  枚举元素个数设置
		CS_COND_TYPE_MAX = 67,      //条件类型的最大数量
	}

	/// <summary>
	/// Score 0, experience 1, gold 2: the same numbers and order as Score, Exp and Money in
	/// SettleAdditionType.
	/// </summary>
	public enum MGROUP_CS_EXCACHE_EVAL_ADDITION_TYPE
	{
		CS_EXCACHE_ADDITION_SCORE = 0,
		CS_EXCACHE_ADDITION_EXP = 1,
		CS_EXCACHE_ADDITION_GOLD = 2,
	}
	
	/// <summary>
	/// Currency codes 1 to 8 with no zero member, so 0 names no currency.
	/// </summary>
	public enum MGROUP_CS_COINTYPE
	{
		CS_COINTYPE_MONEY  = 1, //货币类型
		CS_COINTYPE_HEART  = 2, //体力货币
		CS_COINTYPE_DIAMOND = 3,//钻石货币
		CS_COINTYPE_RMB = 4, //rmb
		CS_COINTYPE_MATERIAL = 5,//材料
		CS_COINTYPE_PROP = 6,//道具
	    CS_COINTYPE_PETCHIP=7, //宠物碎片
	    CS_COINTYPE_PRECIOUSCHIP=8, //宝物碎片
	}
	
	/// <summary>
	/// Level check error codes grouped by leading number: 9999 is invalid data, then each category
	/// takes a block starting at N times 10000 plus 1, for example props from 10001, role skills
	/// from 20001 and collection from 40001, up to precious items at 130001.
	/// </summary>
	public enum MGROUP_CS_ERR_LEVEL_CODE
	{
		CS_ERR_LEVEL_DATA_ERR              = 9999,	//数据非法
		CS_ERR_LEVEL_PROP_EXTRAHP          = 10001,	//道具使用行为不一致
		CS_ERR_LEVEL_PROP_DOUBLEEXP        = 10002,
		CS_ERR_LEVEL_PROP_TIMEDELAY        = 10003,
		CS_ERR_LEVEL_PROP_STARTSPRINT      = 10004,
		CS_ERR_LEVEL_PROP_RELAY            = 10005,
		CS_ERR_LEVEL_PROP_DATAVALID        = 10006,
		CS_ERR_LEVEL_PROP_REVIVE           = 10007,
		CS_ERR_LEVEL_ROLE_VALID            = 20001,
		CS_ERR_LEVEL_ROLE_SKILL_SUPER_PUNCH= 20002,
		CS_ERR_LEVEL_ROLE_SKILL_THROWBOMB  = 20003,
		CS_ERR_LEVEL_ROLE_SKILL_SPLIT	   = 20004,
		CS_ERR_LEVEL_ROLE_SKILL_DEATH      = 20005,
		CS_ERR_LEVEL_ROLE_SKILL_REVIVE     = 20006,
		CS_ERR_LEVEL_ROLE_SKILL_JMP        = 20007,
		CS_ERR_LEVEL_ROLE_SKILL_GAMECHG    = 20008,
		CS_ERR_LEVEL_ROLE_SKILL_BAT        = 20009,
		CS_ERR_LEVEL_ROLE_SKILL_PUNCH      = 20010,
		CS_ERR_LEVEL_ROLE_SKILL_GOLDFLOWER = 20011,
		CS_ERR_LEVEL_ROLE_SKILL_GOLDBOMB   = 20012,
		CS_ERR_LEVEL_ROLE_SKILL_BLOOD   = 20013,
		CS_ERR_LEVEL_MONSTER_SCORE         = 30001,
		CS_ERR_LEVEL_MONSTER_NUM_VALID     = 30002,
		CS_ERR_LEVEL_MONSTER_NUM_CONSISTENCY = 30003,
		CS_ERR_LEVEL_MONSTER_GOLDBIG = 30004,
		/// <summary>
		/// Collection checks run 40001 to 40016 with no gaps, the longest block in this enum.
		/// </summary>
		CS_ERR_LEVEL_COLLECT_SCORE         = 40001,
		CS_ERR_LEVEL_COLLECT_SILVER        = 40002,
		CS_ERR_LEVEL_COLLECT_GOLD          = 40003,
		CS_ERR_LEVEL_COLLECT_BIGGOLD       = 40004,
		CS_ERR_LEVEL_COLLECT_EXP           = 40005,
		CS_ERR_LEVEL_COLLECT_GAIN_NUM      = 40006,
		CS_ERR_LEVEL_COLLECT_TOTAL_NUM     = 40007,
		CS_ERR_LEVEL_COLLECT_SILVER_APPEAR_NUM     = 40008,
		CS_ERR_LEVEL_COLLECT_GOLD_APPEAR_NUM      = 40009,
		CS_ERR_LEVEL_COLLECT_BIGGOLD_APPEAR_NUM     = 40010,
		CS_ERR_LEVEL_COLLECT_YELLOWSPIRIT_APPEAR_NUM    = 40011,
		CS_ERR_LEVEL_COLLECT_LITTLEWIZARD_APPEAR_NUM    = 40012,
		CS_ERR_LEVEL_COLLECT_MONEYBAG_APPEAR_NUM    = 40013,
		CS_ERR_LEVEL_COLLECT_ITEM_APPEAR_NUM    = 40014,
		CS_ERR_LEVEL_COLLECT_AIRWALL_APPEAR_NUM    = 40015,
		CS_ERR_LEVEL_COLLECT_GAIN_EXTRA_NUM    = 40016,
		CS_ERR_LEVEL_QTE_SEQ_MONEY         = 50001,
		CS_ERR_LEVEL_TWOJMP_SCORE          = 60001,
		CS_ERR_LEVEL_TECHKILL_SCORE        = 70001,
		CS_ERR_LEVEL_TECHKILL_NUM          = 70002,
		CS_ERR_LEVEL_TECHKILL_RELEASE      = 70003,
		CS_ERR_LEVEL_PUNCHPERFECT_SCORE    = 80001,
		CS_ERR_LEVEL_PUNCHPERFECT_SEQ      = 80002,
		CS_ERR_LEVEL_PUNCHPERFECT_NUM      = 80003,
		CS_ERR_LEVEL_PUNCH_NUM      = 80004,
		CS_ERR_LEVEL_GAMETIME_SPEED        = 90001,
		CS_ERR_LEVEL_GAMETIME_SLOW         = 90002,
		/// <summary>
		/// From here the category number has two digits, so codes grow to six digits: HP checks
		/// start at 100001, pets at 110001, buffs at 120001.
		/// </summary>
		CS_ERR_LEVEL_HP_COLLIDE_DAMAGE     = 100001,
		CS_ERR_LEVEL_HP_VALID              = 100002,
		CS_ERR_LEVEL_HP_COLLIDE_NUM        = 100003,
		CS_ERR_LEVEL_HP_NOHURT_TIME        = 100004,
		CS_ERR_LEVEL_HP_COLLIDE_HURT        = 100005,
		CS_ERR_LEVEL_PET_VALID             = 110001,
		CS_ERR_LEVEL_PET_SKILL_EXTRAEARN   = 110002,
		CS_ERR_LEVEL_PET_SKILL_EXTRAADDSCORE = 110003,
		CS_ERR_LEVEL_PET_SKILL_SLOWDOWNHPCOST = 110004,
		CS_ERR_LEVEL_PET_SKILL_FREEREVIVE     = 110005,
		CS_ERR_LEVEL_PET_SKILL_DESTROYMST     = 110006,
		CS_ERR_LEVEL_PET_SKILL_CREATELVLITEM  = 110007,
		CS_ERR_LEVEL_PET_SKILL_CREATERUNNINGLVLITEM  = 110008,
		CS_ERR_LEVEL_PET_ABILITY_EXTRAEARN  = 110009,
		CS_ERR_LEVEL_PET_ABILITY_MAGICKEY  = 110010,
		CS_ERR_LEVEL_PET_ABILITY_LOCKHP = 110011,
		CS_ERR_LEVEL_BUFF_MAGNETIC_TIME     = 120001,
		CS_ERR_LEVEL_BUFF_GOODS_TIME        = 120002,
		CS_ERR_LEVEL_BUFF_INVINCEKILL_TIME  = 120003,
		CS_ERR_LEVEL_BUFF_SPIRIT_TIME       = 120004,
		CS_ERR_LEVEL_BUFF_WEAPONBLESS_TIME  = 120005,
		CS_ERR_LEVEL_BUFF_NOINVINCEKILL_TIME = 120006,
		CS_ERR_LEVEL_BUFF_MAGNETIC_NUM      = 120007,
		CS_ERR_LEVEL_BUFF_NOINVINCEKILL_NUM = 120008,
		CS_ERR_LEVEL_PRECIOUS_VALID = 130001,
	}

	/// <summary>
	/// Gender filter; 0 means everyone rather than an unknown gender, so a zeroed field applies to
	/// all.
	/// </summary>
	public enum MGROUP_CS_GENDER
	{
		CS_GENDER_ALL    = 0,	//所有人
		CS_GENDER_MALE   = 1,	//男性
		CS_GENDER_FEMALE  = 2	//女性
	}

	/// <summary>
	/// Results of getting something, 1 to 3: success, level up, or converted to money; 0 has no
	/// name.
	/// </summary>
	public enum MGROUP_CS_GET_RESULT
	{
		CS_GET_RESULT_SUCESS = 1,
		CS_GET_RESULT_LEVELUP = 2,
		CS_GET_RESULT_CONVERTMONEY = 3
	}
	
	/// <summary>
	/// Award delivery: 0 sends the award automatically, 1 sends it by mail.
	/// </summary>
	public enum MGROUP_CS_GET_AWARD_TYPE
	{
		CS_AUTOSEND = 0,	//自动发送
		CS_SENDBYMAIL = 1,	//以邮件形式发送
	}
	
	/// <summary>
	/// Reasons for getting a precious item, 1 for role and 2 for pet; there is no zero member.
	/// </summary>
	public enum MGROUP_CS_GET_PRECIOUS_REASON
	{
		CS_ROLE_PRECIOUS = 1,
		CS_PET_PRECIOUS = 2,
	}

	/// <summary>
	/// Activity kinds 0 to 9 with 0 invalid; 6 to 9 cover heart recovery time, login awards, money
	/// purchase awards and prop purchase awards.
	/// </summary>
	public enum MGROUP_CS_IDIP_ACTIVITY_TYPE
	{
		OBJINVALIDTYPE = 0,
		IDIP_ACT_Gold = 1,
		IDIP_ACT_CollectItem = 2,
		IDIP_ACT_KillMonsterScore = 3,
		IDIP_ACT_LevelGetExp = 4,
		IDIP_ACT_DropItem = 5,
		IDIP_ACT_HeartRcvrTime = 6,
		IDIP_ACT_LOGINAWARD = 7,
		IDIP_ACT_BUYMONEYAWARD = 8,
		IDIP_ACT_BUYPROPAWARD = 9,
	}

	/// <summary>
	/// Zero is the normal state, so only 1 and 2 signal that a chip cap was reached.
	/// </summary>
	public enum MGROUP_CS_CHIP_NUM_STATUS
	{
	    CS_NORMAL_CHIP_NUM = 0, //正常
        CS_MAX_CHIP_NUM_TODAY = 1, //今日取得上限
        CS_MAX_CHIP_NUM_TOTAL = 2, //总共取得上限
	}

	/// <summary>
	/// GM command codes 1 to 16 with no gaps and no zero member.
	/// </summary>
	public enum MGROUP_CS_GMCOMMAND_TYPE
	{
		CS_GMCOMMAND_PLAYERRESET = 1, //玩家数据重置
		CS_GMCOMMAND_DAILYQUESTDELIVER = 2, //显示当前修改任务
		CS_GMCOMMAND_ADDMONEY = 3, //加钱
	    CS_GMCOMMAND_ADDDIAMOND=4, //加钻石
		CS_GMCOMMAND_PLAYER_LEVELUP = 5, //玩家等级升到X级
	    CS_GMCOMMAND_ADDEXP=6,  //加角色经验
	    CS_GMCOMMAND_SENDMEHEART=7, //给自已送满体力
	    CS_GMCOMMAND_SET_ROLELEVEL=8, //设置成人物级别成x级
	    CS_GMCOMMAND_DATA_CHECK=9, //给服务器发送一个待检验数据，让服务器检测到作弊了
	    CS_GMCOMMAND_SET_PETLEVEL=10, //设置成宠物级别X级
	    CS_GMCOMMAND_ADD_PETCHIP=11, //添加宠物碎片
	    CS_GMCOMMAND_ADD_PRECIOUSCHIP=12, //添加宝物碎片
	    CS_GMCOMMAND_ADD_PRECIOUS=13, //添加N个宝物
	    CS_GMCOMMAND_SET_CTRLDATA=14, //设置帐号值
	    CS_GMCOMMAND_SET_CURMAINQUEST=15,//设置当前的主线任务
	    CS_GMCOMMAND_UNLOCK_THROUGHLEVEL=16,
	}
}
