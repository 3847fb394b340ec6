/*
 * Defines the shared numbers of a game's client/server protocol as compile-time int constants on
 * one class: size and count limits, type and state codes, award and condition kinds, settlement
 * attribute IDs, result and error codes, and the message IDs of client, server and back-end
 * packets. The class declares no methods; other code reads these values as ProtocolMacros.NAME.
 * Several enumerations are chains in which each name is the previous one plus one, so their values
 * depend on declaration order. Many groups reuse the same small numbers, so a raw value only has
 * meaning together with the field that carries it. C# copies const values into every assembly that
 * reads them, so changing a number here reaches callers only after they are rebuilt.
 */
namespace Protocol
{
	// 与协议相关的宏定义的类
	public class ProtocolMacros
	{
	// 协议相关的定义
	public const int CS_VERSION			=	1;				// 协议版本号
	/// <summary>
	/// The packet direction codes start at 1, so a direction field left at the int default of 0
	/// matches neither the client nor the server value and can be told apart from a real direction.
	/// </summary>
	public const int CS_ID_CLT			=	1;				// 从客户端发向SVR
	/// <summary>
	/// Client and server direction differ by exactly one (1 and 2), which keeps both in a small
	/// range; any other number in a direction field names no direction in this class.
	/// </summary>
	public const int CS_ID_SVR			=	2;				// 从SVR发向客户端

	/// <summary>
	/// The two body limits differ by direction. A server body may be 512000 bytes, about 7.8 times
	/// the 65500 allowed for a client body, so a buffer meant to hold a whole server body must be
	/// sized from CS_MAX_SVRPKG_DATA rather than from the client limit.
	/// </summary>
	public const int CS_MAX_SVRPKG_DATA				=		512000;		    // 最大的SVR请求包包体长度
	/// <summary>
	/// The client body limit, 65500, sits just under 65535, so a client body length always fits in
	/// an unsigned 16-bit number as well as in an int.
	/// </summary>
	public const int CS_MAX_CLTPKG_DATA				=		65500;			// 最大的Client请求包包体长度
	/// <summary>
	/// The product is folded by the compiler into the single constant 262144, which is 256 KiB;
	/// code comparing a packed or encrypted length against it sees only that literal.
	/// </summary>
	public const int CS_MAX_ENCRYPT_PKG_LEN             =    (256 * 1024);   // 最大加密压缩包长度

	// 账户状态
	public const int CS_ACCOUNT_NEW = 0;		// 新帐户
	/// <summary>
	/// Account state codes are 0 for a new account and 1 for an existing one. A zeroed state field
	/// therefore reads as new, so a sender must set 1 explicitly for a returning account.
	/// </summary>
	public const int CS_ACCOUNT_OOLINE = 1;		// 老帐户

	// 角色的类型
	public const int CS_ROLE_PRECIOUS		    =	1;			// 珍宝

	/// <summary>
	/// The two precious type codes are 1 for role and 2 for pet, leaving 0 unassigned, so a zeroed
	/// type field matches neither and can act as an empty marker.
	/// </summary>
	public const int CS_PET_PRECIOUS		    =	2;			// 宠物

	// 平台定义
	public const int CS_PLAT_MIN = 0;		    // 最小值
	/// <summary>
	/// CS_PLAT_MIN and CS_PLAT_IOS share the value 0, so a lower-bound check written against
	/// CS_PLAT_MIN admits the iOS code.
	/// </summary>
	public const int CS_PLAT_IOS = 0;		    // 苹果
	public const int CS_PLAT_ANDROID = 1;		// 安卓
	/// <summary>
	/// CS_PLAT_MAX is one past the last single platform: a check 0 &lt;= p &lt; CS_PLAT_MAX accepts
	/// 0 and 1 and nothing else. CS_PLAT_BOTH is 3, above that bound, so a value meaning both
	/// platforms fails such a check and needs its own test before it.
	/// </summary>
	public const int CS_PLAT_MAX = 2;		    // 最大值
	/// <summary>
	/// CS_PLAT_BOTH skips the value 2, which is taken by CS_PLAT_MAX; a table sized CS_PLAT_MAX has
	/// entries 0 and 1 only, and indexing it with 3 would run past the end.
	/// </summary>
	public const int CS_PLAT_BOTH = 3;		    // 双平台

    // 网络类型
	public const int CS_NETWORK_3G = 0;			// 3G网络
	/// <summary>
	/// Network codes are not ordered by speed: 3G is 0, Wi-Fi 1 and 2G 2, so compare them with
	/// equality, not with less-than or greater-than.
	/// </summary>
	public const int CS_NETWORK_WIFI = 1;		// WIFI网络
	/// <summary>
	/// Because 3G is 0, a network field that was never filled in reads as a 3G connection rather
	/// than as unknown.
	/// </summary>
	public const int CS_NETWORK_2G = 2;			// 2G网络

	// 应用平台定义
    public const int CS_APPPLAT_MQ = 0;			// AppPlatform MQQ
	public const int CS_APPPLAT_WX = 1;			// AppPlatform Weixin
    public const int CS_APPPLAT_GUEST = 2;		// AppPlatform Guest
    /// <summary>
    /// As with the platform codes, CS_APPPLAT_MAX (3) counts the real values 0 to 2. CS_APPPLAT_ALL
    /// (4) and CS_APPPLAT_INVALID (99) lie beyond it, so neither is a valid index into a table of
    /// CS_APPPLAT_MAX entries.
    /// </summary>
    public const int CS_APPPLAT_MAX = 3;		// AppPlatform count
    public const int CS_APPPLAT_ALL = 4;		// AppPlatform All
    /// <summary>
    /// The invalid marker is 99 rather than 0, because 0 is already a real app platform; code that
    /// wants an empty value must use 99, since a zeroed field reads as the first platform.
    /// </summary>
    public const int CS_APPPLAT_INVALID = 99;	// AppPlatform 无效值

	// 排行榜类型
    public const int CS_APPPLAT_PROFILEDATA_TYPE_SCORE = 3;     // 好友留存分
    /// <summary>
    /// Value 1 goes with the level type and 3 with the score type; the declaration order here does
    /// not follow the numeric order.
    /// </summary>
    public const int CS_APPPLAT_PROFILEDATA_TYPE_LEVEL = 1;     // 情侣度

    // 帐户管理的常量定义
	public const int CS_DOMAINADDR_MAXLENGTH	    =	256;		// 域名地址的最大长度
	/// <summary>
	/// The open ID, phone info, app ID and app key limits are all 64, while the domain address
	/// allows 256; each name is separate, so changing one leaves the others at their old value.
	/// </summary>
	public const int CS_OPEN_ID_MAX_LEN			    =	64;			// 逻辑ID的最大长度
	public const int CS_PHONE_INFO_MAX_LEN		    =	64;			// 手机模型信息的最大长度
    /// <summary>
    /// CS_APPID_MAX_LEN and CS_APPKEY_MAX_LEN equal CS_OPEN_ID_MAX_LEN at 64, so one 64-length
    /// buffer can hold any of the three fields as long as the values stay equal.
    /// </summary>
    public const int CS_APPID_MAX_LEN               =   64;         // 账户SDK产生的AppID最大长度
	public const int CS_APPKEY_MAX_LEN              =   64;         // 账户SDK应用密钥最大长度

    // 玩家属性
	public const int CS_ROLE_MAX_NUM					=	30;			// 角色的最大数量
	public const int CS_ROLE_MAX_LEVEL					=	200;		// 角色的最大等级
	/// <summary>
	/// Three abilities per role matches CS_MAX_SKILL_NUM, also 3, but the two are separate names
	/// and not derived from each other.
	/// </summary>
	public const int CS_ROLE_MAX_ABILITY_NUM			=	3;			// 角色最大能力数
	public const int CS_ROLE_MAX_ABILITY_LEVEL			=	40;			// 角色能力最大等级

    /// <summary>
    /// Pets share the 30-count cap with roles, but pet levels stop at 20, one tenth of the role cap
    /// of 200.
    /// </summary>
    public const int CS_PET_MAX_NUM						=	30;			// 宠物的最大数量
	public const int CS_PET_MAX_LEVEL					=	20;			// 宠物的最大等级
	public const int CS_PET_PULL_PLAYER_CD				=	10;			// 宠物技能拉兄弟CD时间（局内）

	/// <summary>
	/// At most 3 skills, and 50 props in total, while CS_PROPTYPE_SIZE further down allows only 3
	/// prop kinds; the counts limit different things.
	/// </summary>
	public const int CS_MAX_SKILL_NUM					=	3;			// 最大技能数
	public const int CS_MAX_PROP_NUM					=	50;			// 道具的总数量

	/// <summary>
	/// Per-level limits: 10 level data entries, 256 treasure chests and 10 props.
	/// </summary>
	public const int CS_MAX_LEVEL_DATA_NUM				=	10;			// 关卡数据的最大数量
	public const int CS_MAX_LEVEL_TREASURE_NUM			=	256;		// 关卡宝箱数量
	public const int CS_MAX_LEVEL_PROP_NUM				=	10;			// 关卡道具的数量
	/// <summary>
	/// A single level holds at most 500 collectables in at most 40 stacks; with every stack used,
	/// 500 / 40 = 12.5 items per stack on average.
	/// </summary>
	public const int CS_MAX_COLLECT_ITEM_NUM			=	500;		// 单关卡最大采集物数量
	public const int CS_MAX_COLLECT_PILE_NUM			=	40;			// 单关卡最大采集物堆栈数量

    /// <summary>
    /// Player currency and score caps. All stay well below int.MaxValue (2147483647), so adding two
    /// capped values, e.g. 99999999 + 99999999 = 199999998, still fits in an int without overflow.
    /// </summary>
    public const int CS_MAX_PLAYER_MONEY			    =	99999999;	// 玩家最大游戏币数
	/// <summary>
	/// Diamonds cap at 999999, two digits shorter than game money at 99999999, so the two
	/// currencies have different display widths.
	/// </summary>
	public const int CS_MAX_PLAYER_DIAMOND			    =	999999;		// 玩家最大钻石数
	/// <summary>
	/// Love caps at 99999, five digits, the smallest of the player currency caps here.
	/// </summary>
	public const int CS_MAX_PLAYER_LOVE				    =	99999;		// 玩家最大爱心数
	/// <summary>
	/// CS_MAX_PLAYER_LEVEL (60) is far below CS_ROLE_MAX_LEVEL (200): account level and role level
	/// are separate scales and must not be compared directly.
	/// </summary>
	public const int CS_MAX_PLAYER_LEVEL			    =	60;			// 玩家最大等级
	/// <summary>
	/// The score cap equals the money cap, 99999999, eight nines.
	/// </summary>
	public const int CS_MAX_PLAYER_SCORE			    =	99999999;	// 玩家最大分值

	/// <summary>
	/// Six equip slots against a package that may hold up to 256 precious items; slots and package
	/// are separate limits, and CS_COND_PRECIOUS_SLOT_CNT below counts opened slots against the 6.
	/// </summary>
	public const int CS_MAX_PRECIOUS_SLOT_NUM		    =	6;			// 珍宝格最大数量
	public const int CS_MAX_PRECIOUS_PACKAGE_SIZE	    =	256;	    // 珍宝包裹最大数量
	/// <summary>
	/// Up to 10 awards may be tied to one precious skill.
	/// </summary>
	public const int CS_MAX_PRECIOUS_SKILL_AWARD_NUM    =	10;		    // 珍宝技能相关奖励最大数量

	/// <summary>
	/// Starting from the default of 20, each enlargement adds 15: 35 after one, 50 after two.
	/// Fifteen enlargements give 20 + 15 × 15 = 245, and a sixteenth would give 260, past
	/// CS_MAX_PRECIOUS_PACKAGE_SIZE of 256.
	/// </summary>
	public const int CS_DEFAULT_PACKAGE_SIZE					=	20;				// 默认包裹大小
	public const int CS_PACKAGE_ENLARGE_SIZE					=	15;				// 每次珍宝包裹扩展数量

	// 邮件相关
	public const int CS_MAIL_ATTACHMENT_MAX_SIZE			=	2;				// 邮件附件的最大数量
	public const int CS_MAIL_MAX_LIST_COUNT					=	30;				// 邮件列表最大数量
	public const int CS_MAIL_TITLE_MAX_SIZE					=	128;			// 邮件标题最大字符数（UTF8）
	/// <summary>
	/// CS_MAIL_CONTENT_MAX_SIZE (1024) is the player mail body limit. The system auto-mail field
	/// further down uses CS_MAX_MAIL_CONTENT_SIZE, only 64; the two names differ only in word
	/// order, so check which one a buffer needs.
	/// </summary>
	public const int CS_MAIL_CONTENT_MAX_SIZE				=	1024;			// 邮件内容最大字符数（UTF8)
    /// <summary>
    /// CS_MAIL_MAX_TYPE_COUNT allows 20 attachment type entries in a query, more than the nine
    /// attachment type codes 0 to 8 defined later.
    /// </summary>
    public const int CS_MAIL_MAX_TYPE_COUNT                 =   20;             // 邮件附件类型种类数，客户端查询邮件时用到

	// 玩家社会化关系相关
	public const int CS_MAX_FRIEND_NUM						=	200;			// 最大好友数量
	/// <summary>
	/// The heart gift cooldown is 3600 seconds, one hour: a heart sent at time t allows the next
	/// gift to that friend at t + 3600 or later.
	/// </summary>
	public const int CS_FRIEND_SENDHEART_CD					=	3600;			// 好友赠送爱心CD（秒）
	/// <summary>
	/// Nicknames are limited to 128, the same number as mail titles.
	/// </summary>
	public const int CS_NICKNAME_MAX_LEN					=	128;			// 昵称最大长度

    /// <summary>
    /// Only 3 prop kinds, against the 50 props allowed by CS_MAX_PROP_NUM; a table indexed by kind
    /// needs 3 entries.
    /// </summary>
    public const int CS_PROPTYPE_SIZE = 3;					// 道具种类数
	/// <summary>
	/// Up to 100 achievements, and 20 addition types, four times the five CS_AWARD_ADDITION_* codes
	/// defined below.
	/// </summary>
	public const int CS_ACHIEVEMENT_MAX_CNT					=	100;			// 成就最大数量
	public const int CS_ADDITIONTYPE_MAX_CNT				=	20;				// 增益最大类型数量

	/// <summary>
	/// CS_MAX_EXP is 999999999, nine nines, a little under half of int.MaxValue: doubling it gives
	/// 1999999998 and still fits in an int, but tripling it does not.
	/// </summary>
	public const int CS_MAX_EXP							    =	999999999;		// 最大经验值

	/// <summary>
	/// Up to 10 settings in one robot condition set.
	/// </summary>
	public const int CS_MAX_ROBOTCONDSET_INFO_NUM           =   10;         // 刷机调控设置，设置的最大数量

    /// <summary>
    /// A batch attachment claim covers at most 30 mails, the same as one mail list page, so one
    /// batch can empty a full page.
    /// </summary>
    public const int CS_MAX_MAILBATCHGETNUM					=	30;			// 邮件批量领取附件最大数

    /// <summary>
    /// Eight consume types, the same count as the coin type codes CS_COINTYPE_MONEY through
    /// CS_COINTYPE_PRECIOUSCHIP, which run 1 to 8.
    /// </summary>
    public const int CS_MAX_COST_COIN_TYPE_CNT              =   8;			// 最大消耗类型数量

    /// <summary>
    /// Last week's ranking keeps at most 20 places, fewer than the 50 records on one ranking page.
    /// </summary>
    public const int CS_MAX_LASTWEEK_RANK_NUM               =	20;			// 上周排名最大数量

	// 珍宝积分榜相关
	public const int CS_MAX_PET_RE_RANDOM_NUM		        =	1;			// 每次珍宝抽宠物后的重抽次数
	/// <summary>
	/// One ranking page holds 50 records; SS_FRIENDLIST_ONEPAGE_RECORD below uses 100 per page on
	/// the back end, so one back-end page fills two client pages.
	/// </summary>
	public const int CS_RANKLIST_ONEPAGE_RECORD			    =	50;			// 排行榜一页记录数
	/// <summary>
	/// Up to 100 leading friends per page, with a minimum score interval of 10000 between listed
	/// friends.
	/// </summary>
	public const int CS_FRIEND_EXCEED_LIST_MAX_NUM          =	100;		// 任务完成情况下每页展示的领先好友的最大数量
	public const int CS_FRIEND_EXCEED_SCORE_INTERVAL        =	10000;		// 任务完成情况下列表展示的好友最小分值区间
	/// <summary>
	/// Up to 10 stored claim states against 30 pending rules, so pending rules can outnumber stored
	/// states three to one.
	/// </summary>
	public const int CS_FRIEND_OWN_FINISH_MAX_NUM           =   10;			// 玩家好友战胜好友奖励领取状态，目前强制按照此常量为上限保存
	public const int CS_FRIEND_OWN_RULE_MAX_NUM             =   30;			// 玩家未完成好友战胜规则奖励，最大数量
	/// <summary>
	/// Active-value actions with a count limit keep at most 10 records, the same cap as the friend
	/// claim states above.
	/// </summary>
	public const int CS_LIMIT_ACTIVE_ACTION_MAX_NUM         =   10;			// 活跃度限次数行为，目前强制按照此常量为上限保存

	/// <summary>
	/// The refusal notice text is limited to 255, one less than the 256 used for domain addresses
	/// and picture URLs.
	/// </summary>
	public const int CS_LOGIN_REFUSE_NOTICE_MAX_LEN			=	255;		// 登录拒绝通知，最大文本长度

	// 经验缓存表
	public const int CS_MAX_EXCACHE_EVAL_NUM				=	1;			// 经验分类，最多几类进行结算

	// 珍宝单关相关
	public const int CS_MAX_THROUGH_LEVEL_NUM				=	200;		// 最大支持同时解锁的珍宝单关数量
	/// <summary>
	/// A player holds at most 32 material kinds; the material purchase table lists at most 5 of
	/// them.
	/// </summary>
	public const int CS_MAX_MATERIAL_NUM					=	32;			// 单个玩家最大材料数量

	public const int CS_MAX_MATERIAL_LIST_NUM               =   5;          // 购买材料效率表（应包含材料种类的列表数 ）

	// 单关掉落物相关
	public const int CS_MAX_THROUGHLEVEL_FALLOBJECT_NUM		=	3;			// 单关数据中最大掉落数量
	/// <summary>
	/// Each draw costs 9 keys: a player with 20 keys can draw twice and keeps 2, since 20 = 2 × 9 +
	/// 2.
	/// </summary>
	public const int CS_THROUGHLEVEL_KEY_PRICE				=	9;			// 类似扭蛋的抽珍宝需要几把钥匙

	// 资源更新相关
	public const int CS_RES_MAX                             = 100;          // 允许同时包含的资源文件数量
	public const int CS_RES_DATA_LEN                        = 256;          // 资源JSON数据长度

	// 抽奖券相关
	public const int CS_MAX_LOTTERY_MATERIAL_TYPE_NUM		=	6;			// 最大抽奖券种类数
	/// <summary>
	/// Extra treasure levels are numbered after this offset, so the first is 1000 + 1 = 1001 and
	/// the fifth 1005; a sequence number above 1000 marks an extra level.
	/// </summary>
	public const int CS_TREASURE_THROUGHLEVEL_SEQ_OFFSET	=	1000;		// 额外珍宝关卡的额外关卡序号从1000开始计数（1001开始）
	/// <summary>
	/// At most 20 treasure levels shown together.
	/// </summary>
	public const int CS_MAX_TREASURE_THROUGHLEVEL_NUM		=	20;			// 最大同时展现珍宝关卡数量（开头珍宝+新珍宝（比珍宝池大1））

	// 上报游戏内开放数据相关
	public const int CS_MAX_TSS_PKG_LEN               = 3000;       // TSS最大包长度
	/// <summary>
	/// 300 open data IDs over at most 30 categories, which averages 10 IDs per category when both
	/// limits are reached.
	/// </summary>
	public const int CS_MAX_GAME_OPENDATA_ID_NUM      = 300;        // 最大游戏开放数据-数据ID数量
	public const int CS_MAX_GAME_OPENDATA_TYPE_NUM    = 30;         // 最大游戏开放数据-数据分类数量

	// 系统引导相关
	public const int CS_MAX_SYSTEM_GUIDE_NUM = 320;
    /// <summary>
    /// Written as the literal 40, not as an expression, so raising CS_MAX_SYSTEM_GUIDE_NUM does not
    /// update it; it has to be recomputed by hand, rounding up, e.g. 321 guides need (321 + 7) / 8
    /// = 41 bytes.
    /// </summary>
    public const int CS_MAX_SYSTEM_GUIDE_BITMAP_LEN = 40;  //320/8


	// 其他
	public const int CS_MAX_MSG_LENGTH		                =	1024;		// 消息最大长度
	/// <summary>
	/// Condition values are capped at 100000000 (10^8); a target above that cannot be expressed as
	/// a condition value.
	/// </summary>
	public const int CS_MAX_COND_DATAVALUE				    =	100000000;	// 用于实现OSS条件推送或好友战胜好友条件最大数值
	/// <summary>
	/// System auto-mail content gets only 64, against 1024 for player mail bodies.
	/// </summary>
	public const int CS_MAX_MAIL_CONTENT_SIZE				=	64;			// 系统邮件，自动发放时的邮件内容字段，最大长度
	public const int CS_MAX_PLAYER_AWARD_COUNT				=	6;			// 玩家送爱心相关奖励数量
	/// <summary>
	/// A quest has at most 5 conditions drawn from the CS_COND_* types below; a player holds at
	/// most 30 daily quests, while the main quest list runs to 1000 entries.
	/// </summary>
	public const int CS_MAX_QUEST_CONDITION					=	5;			// 单个任务的最大条件数量
	public const int CS_MAX_CUR_QUEST_NUM					=	30;			// 单个玩家当前存在的每日任务最大数量
	public const int CS_MAIN_QUEST_MAX_CNT                  =   1000;       // 主线任务列表长度
	/// <summary>
	/// Back-end friend list pages hold 100 records, twice the client ranking page, so a 200-friend
	/// list needs 2 back-end pages.
	/// </summary>
	public const int SS_FRIENDLIST_ONEPAGE_RECORD			=	100;

    /// <summary>
    /// Player picture URLs may be 256 long, double the 128 allowed for notice icon and link URLs.
    /// </summary>
    public const int CS_PLAYER_PIC_URL_MAX_LEN              =   256;        // 玩家图片Url(大头照  or   界面内Icon图片Url）

	//支付专用
	public const int CS_PAY_BILLNO_MAX_LEN					=	32;				// 支付流水号最大长度 注：根据玩家uin生产。32位以内。


    // 活动数据
    public const int CS_ACTIVITY_IDIP_ID_START              =   1000;       // IDIP 活动ID起始值
    /// <summary>
    /// Activity limits: 3 conditions each, 16 open at the same time, 50 quests in a condition-match
    /// activity and 6 in a recharge activity.
    /// </summary>
    public const int CS_MAX_ACTIVITY_CONDITION              =   3;          // 活动条件数量
    public const int CS_MAX_ACTIVITY_NUM                    =   16;         // 当前正在开启的活动数量
    public const int CS_MAX_COND_MATCH_QUEST_NUM            =   50;         // 条件匹配活动的最大任务数量
    public const int CS_MAX_RECHARGE_ACTIVITY_QUEST_NUM     =   6;          // 充值送珍宝活动的任务数量


    // 系统消息1、常规公告/2、战绩推送/3、日战报
    // 常规公告相关（当前仅支持最大20条；此数量限制与管理平台相关，如果修改需要联动修改管理平台）
    public const int CS_MAX_NOTICE_NUM                      = 20;    // 可接收的有效公告最大数量（另外客户端策划需求按照10行配置）
    /// <summary>
    /// Notice limits count bytes, not characters: a title of 31 characters at 3 UTF-8 bytes each
    /// fills exactly 93, so a 32nd such character would not fit.
    /// </summary>
    public const int CS_MAX_NOTICE_NAME_LEN                 = 93;    // 公告标题最大文本长度（管理平台最大31个中文字符=93个字节）
    /// <summary>
    /// Notice body 500, icon URL, link text and link URL 128 each.
    /// </summary>
    public const int CS_MAX_NOTICE_CONTENT_LEN              = 500;	  // 公告文本最大长度
    public const int CS_MAX_NOTICE_ICON_URL_LEN             = 128;	  // 公告按钮图标URL的最大长度
    public const int CS_MAX_NOTICE_LINK_DESC_LEN            = 128;	  // 公告链接展示文本描述最大长度
    public const int CS_MAX_NOTICE_LINK_URL_LEN             = 128;	  // 公告链接指向URL最大长度

    public const int MAX_SIG_LENGTH                         = 256;     // 不会用到
    public const int MAX_URIREQUEST_LENGTH                  = 256;     // 不会用到
    public const int MAX_CONTENT_LENGTH                     = 512;     // 不会用到
    public const int MAX_PAYPLAT_PF_LENGTH                  = 256;     // 不会用到

    /// <summary>
    /// MAC strings up to 64; each player reports at most 20 Wi-Fi hotspots and 20 cell towers.
    /// </summary>
    public const int MAX_MACADDR_LEN						= 	64;		 // MAC地址最大长度
	public const int MAX_WIFI_CNT							=	20;		 // 单个玩家，WIFI热点数量
	public const int MAX_CELL_CNT							=	20;		 // 单个玩家，基站数   量

    /// <summary>
    /// The LBS existence flag is 0 for absent and 1 for present, so a zeroed flag reads as no
    /// location stored.
    /// </summary>
    public const int LBS_LOCATION_NOT_EXIST                  =  0;	  // 该玩家的LBS数据不存在
	public const int LBS_LOCATION_EXIST					     =  1;	  // 该玩家的LBS数据存在
	/// <summary>
	/// 65535 is the largest unsigned 16-bit value and serves as an impossible signal strength; a
	/// reading of exactly this value means the user had location service off, not a very strong
	/// signal.
	/// </summary>
	public const int LBS_IMPOSIBLE_RSSI_VALUE			     =  65535; // 信号强度的一个不可能的值，用于用户没有开启网络位置服务时的报文上报

	/// <summary>
	/// A nearby player list holds at most 100 players.
	/// </summary>
	public const int MAX_LBS_PLAYER_LIST_NUM		         =	100;	// 玩家列表中最多的玩家个数
	/// <summary>
	/// JSON strings built for SOUSOU requests stay within 5000.
	/// </summary>
	public const int MAX_SOUSOU_REQ_JSON_STRING_LEN          =	5000;	// 构建JSON字符串最大长度

	/// <summary>
	/// Nearby search covers a 1000-metre radius over at most 600 grid cells.
	/// </summary>
	public const int MAX_LBS_SEARCH_NEAR_RADIOUS		     =	1000;	// 附近玩家搜索作用半径(m)
	public const int MAX_LBS_SEARCH_GRID_NUM			     =	600;	// 搜索方格数量
	/// <summary>
	/// Only one byte is set aside for extra stored LBS data.
	/// </summary>
	public const int MAX_LBS_STORE_EXTRA_DATA_LEN	 	     =	1;		// 存储的其他数据项使用到的字节数

	// GM相关
	public const int MAX_TOKEN_LEN					    	=	512;

    // 任务的状态定义
	public const int QUSET_STATUS_NONE						=	0;				// 不发
	/// <summary>
	/// Quest status runs 0, 1, 2 for not issued, issued and done, so status &gt;= QUSET_STATUS_ON
	/// covers both issued and done quests; the QUSET spelling is part of the names and must be kept
	/// in references.
	/// </summary>
	public const int QUSET_STATUS_ON						=	1;				// 已发
	public const int QUSET_STATUS_DONE						=	2;				// 完成

    // 活动类型
    public const int CS_LOGIN_ACTIVITY                      =   0;              // 登录类活动
    public const int CS_HOLIDAY_ACTIVITY                    =   1;              // 节假日活动
    public const int CS_WEEKEND_ACTIVITY                    =   2;              // 周末双倍活动
    public const int CS_COLLECT_ACTIVITY                    =   3;              // 采集物活动
    public const int CS_QUEST_ACTIVITY                      =   4;              // 任务活动
    /// <summary>
    /// Condition-match activities (5) hold up to CS_MAX_COND_MATCH_QUEST_NUM (50) quests, and
    /// recharge activities (8) up to CS_MAX_RECHARGE_ACTIVITY_QUEST_NUM (6).
    /// </summary>
    public const int CS_COND_MATCH_ACTIVITY                 =   5;              // 条件匹配活动
    public const int CS_NORMAL_TIPS_ACTIVITY                =   6;              // 普通提醒活动
    public const int CS_FIRST_RECHARGE_ACTIVITY             =   7;              // 首充活动
   	public const int CS_RECHARGE_ACTIVITY                   =   8;              // 充值送珍宝活动
    public const int CS_WEB_ACTIVITY                        =   9;              // H5 网页活动

    // 满足条件后的活动奖励发送方式
    public const int CS_AUTOSEND                            =   0;              // 满足条件后自动发奖
    public const int CS_SENDBYMAIL                          =   1;              // 满足条件后发邮件奖励


	// 系统消息-公告，跳转目的
	public const int	CS_DISPLAY_AND_DOWNLOAD				=	0;				// 展示和下载
	public const int	CS_DOWNLOAD_ONLY					=	1;				// 仅下载

	// 系统消息-类型：1、常规公告/2、战绩推送/3、日战报
    public const int CS_NORMAL_NOTICE                       =   0;          // 常规公告
    public const int CS_RANK_NOTICE                         =   1;          // 战绩推送
    public const int CS_DAY_REPORT                          =   2;          // 日战报

    // 系统消息-公告内容类型
    public const int CS_PIC_NOTICE                          =   0;          // 图片公告  (对原来的Pic进行扩展、暂时使用数值0、维持原状)
    public const int CS_WORD_NOTICE                         =   1;          // 文字公告
    public const int CS_LINK_REPORT                         =   2;          // 链接公告

	// 系统消息-公告内容性别区别
    public const int CS_GENDER_ALL                          =   0;
    public const int CS_GENDER_MALE                         =   1;
    public const int CS_GENDER_FEMALE                       =   2;

    // 系统消息-类型： 常规公告/战绩推送
    public const int CS_TYPE_NOTIFY                         =   0;          // 通知
    public const int CS_TYPE_RESP                           =   1;          // 响应
	// 登录状态
	public const int ONLINE									=	0;				// 在线接收消息
	public const int OFFLINE								=	1;				// 离线消息

	// 校验结果
	public const int CS_CHECK_SUCCESS						=	0;				// 校验成功
	/// <summary>
	/// Recover (1) is reached when the settlement state matches but the check code differs, so data
	/// must be restored rather than rejected outright.
	/// </summary>
	public const int CS_CHECK_RECOVER						=	1;				// 结算状态符合，但校验码不一致，需要恢复
	public const int CS_CHECK_FAIL							=	2;				// 校验失败

	// 各种奖励类型的定义（主要用于定义消息）
	public const int CS_AWARD_INVALID						=	0;				// 无效奖励
	public const int CS_AWARD_PROP							=	1;				// 本次增加一次本结算奖励类型道具
	public const int CS_AWARD_PRECIOUS						=	2;				// 珍宝
	/// <summary>
	/// Money (3), diamond (4) and heart (5) awards are currency grants, counted against the caps
	/// CS_MAX_PLAYER_MONEY, CS_MAX_PLAYER_DIAMOND and CS_MAX_PLAYER_LOVE above.
	/// </summary>
	public const int CS_AWARD_MONEY							=	3;				// 增加游戏中获得的游戏币
	public const int CS_AWARD_DIAMOND						=	4;				// 增加游戏中获得的钻石
	public const int CS_AWARD_HEART							=	5;				// 增加仓库中剩余的心（或者理解为体力）
	public const int CS_AWARD_PET							=	6;				// 获得某个珍宝，201代表珍宝的随机，明确的探索内容请用CS_AWARD_PRECIOUS
	public const int CS_AWARD_ROLE							=	7;				// 角色相关奖励
	/// <summary>
	/// Experience awards (8) add to player experience, which is capped at CS_MAX_EXP.
	/// </summary>
	public const int CS_AWARD_EXP							=	8;				// 增加玩家经验
	public const int CS_AWARD_MATERIAL						=	9;				// 增加材料
	public const int CS_AWARD_ADDITION						=	10;				// 增加游戏增益
	public const int CS_AWARD_HEARTTIME						=	11;				// 增加体力刷新时间
	public const int CS_AWARD_PETCHIP						=	12;				// 获得珍宝碎片
	public const int CS_AWARD_PRECIOUSCHIP					=	13;				// 获得宠物碎片


	// 增益类型
	public const int CS_AWARD_ADDITION_GOLD					=	1;					// 本局游戏金币增益比例
	public const int CS_AWARD_ADDITION_COLLECITEM			=	2;					// 本局游戏采集物增益百分比
	public const int CS_AWARD_ADDITION_KILLMONSTER			=	3;					// 本局游戏怪物击杀增益百分比
	public const int CS_AWARD_ADDITION_EXP					=	4;					// Q坚果结算后玩家经验增益百分比
	public const int CS_AWARD_ADDITION_DROPITEM				=	5;					// 柴犬开心，道具掉落率增益百分比

    // 任务的条件类型
	public const int CS_COND_INVALID							=	0;				// 非法条件
	public const int CS_COND_SUMSHARE							=	CS_COND_INVALID+1;	// 累计分享次数
	public const int CS_COND_SUMPLAYTIMES						=	CS_COND_SUMSHARE+1;
	public const int CS_COND_SUMSCORE							=	CS_COND_SUMPLAYTIMES+1;
	public const int CS_COND_SUMLEVELCOIN						=	CS_COND_SUMSCORE+1;
	public const int CS_COND_SUMCOLLECTITEM						=	CS_COND_SUMLEVELCOIN+1;
	public const int CS_COND_SUMSPECIALPLAYING					=	CS_COND_SUMCOLLECTITEM+1;
	public const int CS_COND_SUMKILLMST							=	CS_COND_SUMSPECIALPLAYING+1;
	public const int CS_COND_SUMCOSTMONEY						=	CS_COND_SUMKILLMST+1;
	/// <summary>
	/// CS_COND_SUMGIVEHEART works out to 9 and CS_COND_SUMSPECIALACTION to 10.
	/// </summary>
	public const int CS_COND_SUMGIVEHEART						=	CS_COND_SUMCOSTMONEY+1;
	public const int CS_COND_SUMSPECIALACTION					=	CS_COND_SUMGIVEHEART+1;
	public const int CS_COND_SUMADDDIAMOND						=	CS_COND_SUMSPECIALACTION+1;
	/// <summary>
	/// CS_COND_SUMDIAMOND_RECHARGE_TIMES works out to 12 and CS_COND_DIAMOND_RECHARGE_NUM to 13.
	/// </summary>
	public const int CS_COND_SUMDIAMOND_RECHARGE_TIMES			=	CS_COND_SUMADDDIAMOND+1;		// 总充值珍币次数累计
	public const int CS_COND_DIAMOND_RECHARGE_NUM				=	CS_COND_SUMDIAMOND_RECHARGE_TIMES+1;
	public const int CS_COND_ANY_ROLE_EVOLVE					=	CS_COND_DIAMOND_RECHARGE_NUM+1;
	public const int CS_COND_ROLE_CNT							=	CS_COND_ANY_ROLE_EVOLVE+1;
	public const int CS_COND_PET_CNT							=	CS_COND_ROLE_CNT+1;
	public const int CS_COND_FRIEND_CNT							=	CS_COND_PET_CNT+1;
	public const int CS_COND_PLAYER_LEVEL						=	CS_COND_FRIEND_CNT+1;
	/// <summary>
	/// CS_COND_PLAYER_TOPSCORE is 19 and CS_COND_PRECIOUS_CNT 20.
	/// </summary>
	public const int CS_COND_PLAYER_TOPSCORE					=	CS_COND_PLAYER_LEVEL+1;
	public const int CS_COND_PRECIOUS_CNT						=	CS_COND_PLAYER_TOPSCORE+1;
	public const int CS_COND_LEVELFULL_ROLE_CNT					=	CS_COND_PRECIOUS_CNT+1;
	public const int CS_COND_ANY_PET_LEVEL						=	CS_COND_LEVELFULL_ROLE_CNT+1;
	public const int CS_COND_ANY_ROLE_LEVEL						=	CS_COND_ANY_PET_LEVEL+1;
	public const int CS_COND_SKILL_LEVEL						=	CS_COND_ANY_ROLE_LEVEL+1;
	/// <summary>
	/// CS_COND_SUMBUY_PET_BY_EGG is 25 and CS_COND_SUMBUY_MONEY_BY_DIAMOND_TIMES 26.
	/// </summary>
	public const int CS_COND_SUMBUY_PET_BY_EGG					=	CS_COND_SKILL_LEVEL+1;				// 用鸡蛋买任意宠物总次数
	public const int CS_COND_SUMBUY_MONEY_BY_DIAMOND_TIMES		=	CS_COND_SUMBUY_PET_BY_EGG+1;		// 用珍币买任意数量游戏币的总次数
	public const int CS_COND_SUMLOGIN_DAYS						=	CS_COND_SUMBUY_MONEY_BY_DIAMOND_TIMES+1;
	public const int CS_COND_CONTINUOUS_LOGIN					=	CS_COND_SUMLOGIN_DAYS+1;
	/// <summary>
	/// CS_COND_WEEKEND is 29 and CS_COND_SPECIAL_DAY 30.
	/// </summary>
	public const int CS_COND_WEEKEND							=	CS_COND_CONTINUOUS_LOGIN+1;
	public const int CS_COND_SPECIAL_DAY						=	CS_COND_WEEKEND+1;
	public const int CS_COND_ROLE_LEVEL							=	CS_COND_SPECIAL_DAY+1;			// 关联WCM配置（条件）
	/// <summary>
	/// CS_COND_PASS_THROUGHLEVEL is 32; its count is bounded by CS_MAX_THROUGH_LEVEL_NUM (200)
	/// unlocked levels.
	/// </summary>
	public const int CS_COND_PASS_THROUGHLEVEL					=	CS_COND_ROLE_LEVEL+1;			// 通关珍宝单关数量
	public const int CS_COND_LEVELFULL_RARITY_ROLE_CNT			=	CS_COND_PASS_THROUGHLEVEL+1;	// 最终已进化满级角色个数（角色最后等级）
	public const int CS_COND_RARITY_UP_ROLE_CNT					=	CS_COND_LEVELFULL_RARITY_ROLE_CNT+1;	// 角色变更品阶个数
	public const int CS_COND_SKILL_ALL_REACH_LEVEL				=	CS_COND_RARITY_UP_ROLE_CNT+1;		// 角色技能全部达成某等级
	public const int CS_COND_ANYITEM_UPGRADE					=	CS_COND_SKILL_ALL_REACH_LEVEL+1;	// 任意珍宝升级
	public const int CS_COND_HAVE_ROLE							=	CS_COND_ANYITEM_UPGRADE+1;			// 关联配置（条件及奖励）
	public const int CS_COND_SINGLE_GAME_SCORE					=	CS_COND_HAVE_ROLE+1;				// 单局游戏总分
	/// <summary>
	/// CS_COND_COST_DIAMOND_BUY_MONEY_ONCE is 39, and the heart variant after it 40.
	/// </summary>
	public const int CS_COND_COST_DIAMOND_BUY_MONEY_ONCE		=	CS_COND_SINGLE_GAME_SCORE+1;	// 单次开启奇货铺子，珍币购买游戏币
	public const int CS_COND_COST_DIAMOND_BUY_HEART_ONCE		=	CS_COND_COST_DIAMOND_BUY_MONEY_ONCE+1;	//  单次开启雪球铺子，珍币购买体力
	public const int CS_COND_SUM_COST_DIAMOND					=	CS_COND_COST_DIAMOND_BUY_HEART_ONCE+1;	//  玩家累积消耗珍币数量
	public const int CS_COND_SUM_COST_HEART						=	CS_COND_SUM_COST_DIAMOND+1;				//  玩家累积消耗体力数量（剔除奖励部分）
	public const int CS_COND_SUM_LOTTERY_PRECIOUS				=	CS_COND_SUM_COST_HEART+1;			// 累积进行彩蛋珍宝抽取次数
	public const int CS_COND_ANY_PRECIOUS_LEVEL					=	CS_COND_SUM_LOTTERY_PRECIOUS+1;		// 任意珍宝等级达到某等级
	public const int CS_COND_HAVE_MATERIAL_CNT					=	CS_COND_ANY_PRECIOUS_LEVEL+1;		// 拥有材料的数量
	public const int CS_COND_SUMACTIVEVALUE_LOTTERY_CNT			=	CS_COND_HAVE_MATERIAL_CNT+1;		// 上期活跃度宝箱
	public const int CS_COND_SPECIAL_ROLE_PET_PLAYGAMES_CNT		=	CS_COND_SUMACTIVEVALUE_LOTTERY_CNT+1;		// 指定珍宝类型的进入对局次数
	public const int CS_COND_BUY_HEART_CNT						=	CS_COND_SPECIAL_ROLE_PET_PLAYGAMES_CNT+1;	// 购买体力次数
	/// <summary>
	/// CS_COND_BUY_MATERIAL_CNT is 49 and CS_COND_BUY_PET_BY_DIAMOND_CNT 50.
	/// </summary>
	public const int CS_COND_BUY_MATERIAL_CNT					=	CS_COND_BUY_HEART_CNT+1;			// 购买材料次数
	public const int CS_COND_BUY_PET_BY_DIAMOND_CNT				=	CS_COND_BUY_MATERIAL_CNT+1;			// 钻石购买珍宝的次数
	public const int CS_COND_BUY_PRECIOUS_BY_DIAMOND_CNT		=	CS_COND_BUY_PET_BY_DIAMOND_CNT+1;	// 钻石购买珍宝的次数
	public const int CS_COND_PRECIOUS_REACH_LEVEL				=	CS_COND_BUY_PRECIOUS_BY_DIAMOND_CNT+1;			// 任意珍宝升级到xx的次数
	public const int CS_COND_PASS_HISTORY_SCORE					=	CS_COND_PRECIOUS_REACH_LEVEL+1;		// 游览最高分的对局结算
	public const int CS_COND_USEPROP_INLEVEL_CNT				=	CS_COND_PASS_HISTORY_SCORE+1;		// 使用随机道具次数
	public const int CS_COND_SPECIAL_ROLE_PET_PASS_LEVEL		=	CS_COND_USEPROP_INLEVEL_CNT+1;			// 使用指定珍宝类型通关
	public const int CS_COND_PRECIOUSCHIP_LOTTERY_CNT			=	CS_COND_SPECIAL_ROLE_PET_PASS_LEVEL+1;			// 进行除彩蛋珍宝外的珍宝抽取次数
	public const int CS_COND_FINISH_DAILYQUEST_CNT				=	CS_COND_PRECIOUSCHIP_LOTTERY_CNT+1;			// 累积进行彩蛋进行珍宝抽取次数
	public const int CS_COND_COMPOSE_MATERIAL					=	CS_COND_FINISH_DAILYQUEST_CNT+1;	// 每日任务次数（每日）
	/// <summary>
	/// CS_COND_RECEIVE_FRIEND_SEND_HEART_CNT is 59.
	/// </summary>
	public const int CS_COND_RECEIVE_FRIEND_SEND_HEART_CNT		=	CS_COND_COMPOSE_MATERIAL+1;			// 合成珍宝类型的次数
	public const int CS_COND_THROUGHLEVEL_STAR_CNT				=	CS_COND_RECEIVE_FRIEND_SEND_HEART_CNT+1;			// 接收好友赠送体力的次数（每日）
	public const int CS_COND_PRECIOUS_SLOT_CNT					=	CS_COND_THROUGHLEVEL_STAR_CNT+1;			// 累积获得星星的次数（单关卡计次）
	public const int CS_COND_PETCHIP_CNT						=	CS_COND_PRECIOUS_SLOT_CNT+1;			// 技能栏开启珍宝槽格子个数
	public const int CS_COND_PETCHIP_LOTTERY_CNT				=	CS_COND_PETCHIP_CNT+1;			// 已领取宠物碎片种类数
	public const int CS_COND_SPECIAL_ROLE_EQUIP					=	CS_COND_PETCHIP_LOTTERY_CNT+1;			// 累积进行宠物碎片珍宝抽取梳理
	public const int CS_COND_PASS_RANDOM_THROUGHLEVEL			=	CS_COND_SPECIAL_ROLE_EQUIP+1;			// 装备指定角色
	/// <summary>
	/// CS_COND_FINISH_CONDACTIVITY_QUEST_NUM is 66, the last named condition.
	/// </summary>
	public const int CS_COND_FINISH_CONDACTIVITY_QUEST_NUM		=	CS_COND_PASS_RANDOM_THROUGHLEVEL+1;	// 通关随机关卡

    /// <summary>
    /// One past the last condition, 66 + 1 = 67. Valid types run 1 to 66, and a table indexed by
    /// condition type needs 67 entries, with slot 0 for CS_COND_INVALID. A new type placed just
    /// above this line raises it automatically.
    /// </summary>
    public const int CS_COND_TYPE_MAX							=	CS_COND_FINISH_CONDACTIVITY_QUEST_NUM+1;

	// 技能的状态定义
	public const int NO_USE					=	0;			// 未使用
	public const int COMMON_USE				=	1;			// 表示技能槽已打开可使用状态，需要玩家装备技能
	public const int MYSTERIOUS_USE			=	2;			// 未知
	/// <summary>
	/// ACCUMULATE_USE (3) marks evolution skill gains that still have to be claimed.
	/// </summary>
	public const int ACCUMULATE_USE			=	3;			// 角色进化技能累积，需领取，对于珍宝这个状态没有意义

	// 统一的返回状态码
	public const int CS_RESULT_FAIL			=		0;	// 失败
	public const int CS_RESULT_SUCESS		=		1;	// 成功

	// 配置出错 通用错误
	public const int CS_ERR_DATA_INCONSISTENT         =	2;	// 数据不一致错误

	// 请求类别错误
	public const int CS_ERR_RANDOM_FAIL					=	3;	// 纯随机开启失败

	// 字段非法错误定义
	public const int CS_ERR_TOKEN_VERIFT				=		4;	// token校验失败
	/// <summary>
	/// An expired AToken (5) asks the client to reconnect, unlike a failed token check (4).
	/// </summary>
	public const int CS_ERR_ATOKEN_EXPIRED				=		5;	// AToken过期，需要重连
	public const int CS_ERR_SETTLEDATA_INVALID			=		6;	// 结算数据错误
	public const int CS_ERR_KICKOUT						=		7;	// 被服务器强制踢下线
	public const int CS_ERR_PLAYER_RELOGIN				=		8;	// 重复登录
	public const int CS_ERR_PASS_MAX					=		9;	// 服务器人数已满
	public const int CS_ERR_SVR_BUSY					=		10;	// 服务器繁忙
	public const int CS_ERR_FRIEND_RECEIVEHEART_OFF		=		11;	// 对方关闭了接收体力功能
	public const int CS_ERR_NOT_ACTIVE					=		12;	// 账户未被激活，请联系GM解除封号
	public const int CS_ERR_BAN							=		13;	// 账户被封
	public const int CS_ERR_ONLINE_LIMIT				=		14;	// CS_ERR_ONLINE_LIMIT
	/// <summary>
	/// Version errors compare the client's protocol version against CS_VERSION (1) at the top of
	/// the class.
	/// </summary>
	public const int CS_ERR_VERSION						=		15;	// 协议版本号不支持
	public const int CS_ERR_RES							=		16;	// RES回滚编号不对
	public const int CS_ERR_FREQ						=		17;	// 操作太频繁
	/// <summary>
	/// Diamond shortage (18) and money shortage (19) are separate codes, matching the two
	/// currencies.
	/// </summary>
	public const int CS_ERR_NOTENOUGH_DIAMOND			=		18;	// 珍币不足
	public const int CS_ERR_NOTENOUGH_MONEY				=		19;	// 游戏币不足
	public const int CS_ERR_PAYTOKEN_FAIL				=		20;	// PayToken验证出错，比如Timestamp，ip变更，或者sig验证不通过
	public const int CS_ERR_FORBID_GAME					=		21;	// 禁上线
	public const int CS_ERR_ZEROGAIN					=		22;	// 结算未获得除体力外的其他奖励
	/// <summary>
	/// Database timeout (23) and database switch (24) both ask for a later login attempt.
	/// </summary>
	public const int CS_ERR_DB_TIMEOUT					=		23;	// 数据库读取超时，稍后登录尝试
	public const int CS_ERR_DB_SWITCH					=		24;	// 数据库主备切换中，稍后登录尝试
	public const int CS_ERR_STOP_REGISTER				=		25;	// 服务器已经停止注册
	public const int CS_ERR_VERSION_OLDERTHAN_BEFORE_LOGIN				=		26;	// 请检查您的客户端更新包
	public const int CS_ERR_GET_EXCEED_LIMINT			=		27;	// 领取超过IDIP设置上限
	public const int CS_ERR_DUPLICATE_SETTLEMENT		=		28;	// 重复结算错误
	public const int CS_ERR_WRONGMASK_SETTLEMENT		=		29;	// 重复结算错误
	/// <summary>
	/// A full precious package (30) relates to the size limits CS_DEFAULT_PACKAGE_SIZE and
	/// CS_MAX_PRECIOUS_PACKAGE_SIZE above.
	/// </summary>
	public const int CS_ERR_PRECIOUS_PACKAGE_FULL		=		30;	// 珍宝已满
	public const int CS_ERR_HAS_GOT_AWARD_BEFORE		=		31;	// 曾经领取过该奖励了
    public const int CS_ERR_ACTIVITY_IS_OFFLINE         =       32; // 活动已下线
	public const int CS_ERR_HEART_NOT_ENOUGH			=		33;	// 当前体力不足
	/// <summary>
	/// The last result code is 34; a new code goes after it as 35, since reusing a smaller number
	/// would give an existing code a second meaning.
	/// </summary>
	public const int CS_ERR_CHALLENGE_TIME_NOT_ENOUGH	=		34;	// 当日挑战次数不足

	// 珍币变更请求类型
	public const int CS_COINTYPE_MONEY						=	1;		// 游戏币
	public const int CS_COINTYPE_HEART						=	2;		// 体力
	public const int CS_COINTYPE_DIAMOND					=	3;		// 珍币
	/// <summary>
	/// Type 4 is real money, distinct from the in-game diamond currency at 3.
	/// </summary>
	public const int CS_COINTYPE_RMB						=	4;		// 人民币
	public const int CS_COINTYPE_MATERIAL					=	5;		// 材料
	public const int CS_COINTYPE_PROP						=	6;		// 道具
	public const int CS_COINTYPE_PETCHIP					=	7;		// 珍宝碎片
	public const int CS_COINTYPE_PRECIOUSCHIP				=	8;		// 角色碎片

	// 购买珍币相关
    /* 购买珍币目前已获得的列表如下：
     * 装备：1注册赠送；2奖励赠送；3碎片合成；5充值礼包 6 关联文件珍宝 7 转化装备装备
     * 道具：1注册赠送；2奖励赠送；5碎片合成；6 关联文件珍宝 7 转化装备道具
     * 珍宝：1注册赠送；2奖励赠送；3碎片合成；5充值礼包 6 关联文件珍宝 7 转化珍宝珍宝
     * 角色 11：注册赠送;12:首次解锁赠送; 13:超时解锁赠送; 14:转化珍宝角色; 15：关联文件角色; 16同色三宝转换; 17珍宝数据洗盘; 18角色丢失恢复
     */
	public const int TYPE_COMMON							=	1;			// 通用奖励（后台通用奖励）
	public const int TYPE_MYSTERIOUSBOX						=	2;			// 神秘箱子奖励
	public const int TYPE_REVIVEDIAMOND						=	3;			// 复活中消耗的钻石

	// 珍宝碎片相关
	public const int CS_PET_BUY_LOWLEVEL					=	1;			// 低级
	public const int CS_PET_BUY_MIDDLELEVEL					=	2;			// 中级
	public const int CS_PET_BUY_HIGHLEVEL					=	3;			// 高级
	public const int CS_PET_BUY_BARGAIN1					=	4;			// 限时特惠1
	public const int CS_PET_BUY_BARGAIN2					=	5;			// 限时特惠2

	// 点击变更好友后的动作状态
	public const int CS_FRIEND_UPDATE						=	1;				// 更新
	public const int CS_FRIEND_DELETE						=	2;				// 删除
	public const int CS_FRIEND_IGNORED						=	3;				// 拉睱

	// 使用结算感叹号后的状态
	public const int CS_GET_RESULT_SUCESS					=	1;				// 表面用于使用感叹号领取原始奖励成功
	public const int CS_GET_RESULT_LEVELUP					=	2;				// 表明用于使用感叹号领取原始奖励触发进化
	public const int CS_GET_RESULT_CONVERTMONEY				=	3;				// 表明用于使用感叹号转换珍宝，触发货币转换

	// 解锁角色类型
	public const int CS_UNLOCK_LEVEL						=	1;					// 等级解锁
	public const int CS_UNLOCK_DIAMOND						=	2;					// 珍币解锁
	public const int CS_UNLOCK_ROLENUM						=	3;					// 角色数量解锁

	// 注册帐户方式
	public const int CS_NORMAL_ID							=	1;				// 正常登录
	public const int CS_RECONN_ID							=	2;				// 断线重连
	public const int CS_REFUSE_NOTICE_ID					=	3;				// 登录拒绝内容通知

	// 每局的道具类型
	public const int CS_LEVEL_PROP							=	1;					// 道具
	public const int CS_LEVEL_PRECIOUS						=	2;					// 珍宝
	public const int CS_LEVEL_PET							=	3;					// 宠物
	public const int CS_LEVEL_ROLE							=	4;					// 角色
	public const int CS_LEVEL_COLLECTITEM					=	5;					// 采集物统计
	public const int CS_LEVEL_KILLMST						=	6;					// 怪物统计
	/// <summary>
	/// CS_INVALID_ID is 0 and declared last in its group, though its value is the smallest.
	/// </summary>
	public const int CS_INVALID_ID							=	0;					// 无效ID

	// 每局的结算类型
	public const int CS_SETTLEMENT_RPT_GAINITEM_NUM				=	1;			// 获得的某道具数量
	public const int CS_SETTLEMENT_RPT_GAINITEM_SCORE			=	2;			// 获得的某道具分值
	public const int CS_SETTLEMENT_RPT_APPEARITEM_NUM			=	3;			// 获得的某道具数量
	public const int CS_SETTLEMENT_RPT_ITEMUSE					=	4;			// 使用的某道具
	public const int CS_SETTLEMENT_RPT_PRECIOUSUSE				=	5;			// 使用的某珍宝
	public const int CS_SETTLEMENT_RPT_ROLEUSE					=	6;			// 使用的某角色
	public const int CS_SETTLEMENT_RPT_MONSTERKILL_NUM			=	7;			// 击杀的某类怪物数量
	public const int CS_SETTLEMENT_RPT_MONSTERKILL_SCORE		=	8;			// 击杀的某类怪物分值
	/// <summary>
	/// Types 9 to 12 describe a single QTE or PUNCH event each, identified by its sequence.
	/// </summary>
	public const int CS_SETTLEMENT_RPT_QTE_SEQ_GRADE			=	9;			// 某次QTE评级
	public const int CS_SETTLEMENT_RPT_QTE_SEQ_MONEY			=	10;			// 某次QTE游戏币情况
	public const int CS_SETTLEMENT_RPT_PUNCH_PERFECT_SEQ		=	11;			// 某次PUNCH
	public const int CS_SETTLEMENT_RPT_PUNCH_PERFECT_SCORE		=	12;			// 某次PUNCH
	public const int CS_SETTLEMENT_RPT_ROLE_TECHKILL_NUM		=	13;			// 角色技能击杀怪物数目
	public const int CS_SETTLEMENT_RPT_ROLE_TECHKILL_SCORE		=	14;			// 角色技能击杀怪物分数
	public const int CS_SETTLEMENT_RPT_ROLE_TECHRELEASE_NUM		=	15;			// 角色技能释放次数
	public const int CS_SETTLEMENT_RPT_MAP						=	16;			// 地图
	public const int CS_SETTLEMENT_RPT_THROUGHLEVEL				=	17;			// 珍宝通关信息
	/// <summary>
	/// Types 18 to 21 repeat the kill counts and scores of 13, 14, 7 and 8, but for the part
	/// contributed by the friend relay skill.
	/// </summary>
	public const int CS_SETTLEMENT_RPT_ROLE_TECHKILL_NUM_RELAY	=	18;			// 角色技能击杀怪物数目（友情技能贡献）
	public const int CS_SETTLEMENT_RPT_ROLE_TECHKILL_SCORE_RELAY	=	19;			// 角色技能击杀怪物分数（友情技能贡献）
	public const int CS_SETTLEMENT_RPT_MONSTERKILL_NUM_RELAY	=	20;			// 击杀的某类怪物数量
	public const int CS_SETTLEMENT_RPT_MONSTERKILL_SCORE_RELAY	=	21;			// 击杀的某类怪物分值
	public const int CS_SETTLEMENT_RPT_DAMAGEITEM_NUM			=	22;			// 受伤的某类怪物数量
	public const int CS_SETTLEMENT_RPT_PETTURNITEM_NUM			=	23;			// 宠物反弹某类怪物数量
	public const int CS_SETTLEMENT_RPT_ROLETECH_LASTTIME		=	24;			// 角色技能持续时间
	/// <summary>
	/// Type 25 carries attributes whose IDs are the ATTR_SETTLEMENT_* chain below.
	/// </summary>
	public const int CS_SETTLEMENT_RPT_ATTR						=	25;			// 属性
    public const int CS_SETTLEMENT_RPT_DAMAGEITEM_DAMAGE_HP     =	26;			// 受伤的怪物攻击伤害
	public const int CS_SETTLEMENT_RPT_PLAYER_STATUS			=	27;			// 人物状态
	public const int CS_SETTLEMENT_RPT_PLAYER_HURT_INFO			=	28;			// 人物受击信息（飞/撞/吃/打）
	public const int CS_SETTLEMENT_RPT_SLAUGHTERMODE_INFO		=	29;			// 收获期信息(开始剩余时间术/结束剩余时间/得分/杀怪/获得游戏币)
	public const int CS_SETTLEMENT_RPT_BUFF_INFO				=	30;			// 游戏Buff信息
	public const int CS_SETTLEMENT_RPT_PRECIOUSUSE_EXTRA		=	31;			// 使用的某珍宝（额外字段属性）
	public const int CS_SETTLEMENT_MAP_HANDLE					=	32;			// 用来做地图信息的统计


	// 相关游戏属性的枚举定义
	public const int ATTR_INVALID_ID						=	0;								// 无效属性
	public const int ATTR_SETTLEMENT_TIMEUSE				=	ATTR_INVALID_ID+1;				// 关卡实际逻辑时间消耗
	public const int ATTR_SETTLEMENT_FLYDISTANCE			=	ATTR_SETTLEMENT_TIMEUSE+1;		// 飞行距离
	public const int ATTR_SETTLEMENT_FLYTIME				=	ATTR_SETTLEMENT_FLYDISTANCE+1;	// 飞行时间
	public const int ATTR_SETTLEMENT_HP_UPLIMIT				=	ATTR_SETTLEMENT_FLYTIME+1;		// 体力上限值
	public const int ATTR_SETTLEMENT_HP_COST				=	ATTR_SETTLEMENT_HP_UPLIMIT+1;	// 体力消耗
	/// <summary>
	/// This step adds 2, not 1: ATTR_SETTLEMENT_HP_COST is 5, so DIE_FALLINPIT is 7 and the value 6
	/// has no name in this chain.
	/// </summary>
	public const int ATTR_SETTLEMENT_DIE_FALLINPIT			=	ATTR_SETTLEMENT_HP_COST+2;		// 掉进坑中死亡
	public const int ATTR_SETTLEMENT_DIE_NOFALLINPIT		=	ATTR_SETTLEMENT_DIE_FALLINPIT+1;// 地面撞毁死亡	// 根据回灌结算时的数据推算一个关卡需要公式帧数
	/// <summary>
	/// The chain resumes single steps here: FRAME_PER_SEC is 9, BEYOND_FRIEND 10, SMOOTH_LEVEL 11.
	/// </summary>
	public const int ATTR_SETTLEMENT_FRAME_PER_SEC			=	ATTR_SETTLEMENT_DIE_NOFALLINPIT+1;
	public const int ATTR_SETTLEMENT_BEYOND_FRIEND			=	ATTR_SETTLEMENT_FRAME_PER_SEC+1;// 超越好友
	public const int ATTR_SETTLEMENT_SMOOTH_LEVEL			=	ATTR_SETTLEMENT_BEYOND_FRIEND+1;//流畅度等级
	public const int ATTR_SETTLEMENT_REVIVETIMES			=	ATTR_SETTLEMENT_SMOOTH_LEVEL+1; //当局游戏复活次数
	public const int ATTR_SETTLEMENT_REVIVECONSUME			=	ATTR_SETTLEMENT_REVIVETIMES+1;  //复活消耗钻石数
	/// <summary>
	/// RANKTYPE is 14 and LASTSHARE 15; both are flags for the current result.
	/// </summary>
	public const int ATTR_SETTLEMENT_RANKTYPE				=	ATTR_SETTLEMENT_REVIVECONSUME+1;//当次战绩是否参与排名
	public const int ATTR_SETTLEMENT_LASTSHARE				=	ATTR_SETTLEMENT_RANKTYPE+1;		//当次战绩是否通过上一次分享进入
	public const int ATTR_SETTLEMENT_JUMP_TIMES				=	ATTR_SETTLEMENT_LASTSHARE+1;	//当局游戏跳跃次数
	/// <summary>
	/// PET_TECH_UNLEASH_TIMES is 17; the two client counters that follow are 18 and 19, and
	/// INIT_SCORE 20.
	/// </summary>
	public const int ATTR_SETTLEMENT_PET_TECH_UNLEASH_TIMES	=	ATTR_SETTLEMENT_JUMP_TIMES+1;	//珍宝技能使用的次数统计

	public const int ATTR_SETTLEMENT_CLI_LOCAL_TIMES		=	ATTR_SETTLEMENT_PET_TECH_UNLEASH_TIMES+1;	//本地结算时，本地Random（）被调用的次数统计
	public const int ATTR_SETTLEMENT_CLI_PAUSE_TIMES		=	ATTR_SETTLEMENT_CLI_LOCAL_TIMES+1;			//游戏暂停时，前台点击安卓返回键或者苹果Home键唤出弹出窗口的暂停的次数统计

	public const int ATTR_SETTLEMENT_INIT_SCORE				=	ATTR_SETTLEMENT_CLI_PAUSE_TIMES+1;		//当局一开始得到的分数

	/// <summary>
	/// The two-jump count and score are 21 and 22.
	/// </summary>
	public const int ATTR_SETTLEMENT_TWOTIME_JMP_NUM		=	ATTR_SETTLEMENT_INIT_SCORE + 1;			//二连跳次数
	public const int ATTR_SETTLEMENT_TWOTIME_JMP_SCORE		=	ATTR_SETTLEMENT_TWOTIME_JMP_NUM + 1;	//二连跳得分

	/// <summary>
	/// The role launch and swing attributes run 23 to 26.
	/// </summary>
	public const int ATTR_SETTLEMENT_ROLE_LAUNCH_TIMES		=	ATTR_SETTLEMENT_TWOTIME_JMP_SCORE + 1;	// 角色新技能摇摆之前的忽闪次数
	public const int ATTR_SETTLEMENT_ROLE_LAUNCH_PERIOD		=	ATTR_SETTLEMENT_ROLE_LAUNCH_TIMES + 1;	// 角色新技能摇摆之前的忽闪周期（多个次数的累计时长）
	public const int ATTR_SETTLEMENT_ROLE_SWING_TIMES		=	ATTR_SETTLEMENT_ROLE_LAUNCH_PERIOD + 1;	// 角色新技能摇摆之后的幅度
	public const int ATTR_SETTLEMENT_ROLE_SWING_PERIOD		=	ATTR_SETTLEMENT_ROLE_SWING_TIMES + 1;	// 角色新技能摇摆之后的周期（多个次数的累计时长）
	public const int ATTR_SETTLEMENT_BLOCK_CLASH_NUM		=	ATTR_SETTLEMENT_ROLE_SWING_PERIOD + 1;	// 优先击打器件障碍次数(角色技能生效次数)
	/// <summary>
	/// Punch PERFECT attributes run 28 to 31.
	/// </summary>
	public const int ATTR_SETTLEMENT_TECH_PUNCH_NUM			=	ATTR_SETTLEMENT_BLOCK_CLASH_NUM + 1;	// 冲刺PERFECT次数
	public const int ATTR_SETTLEMENT_TECH_EFFECT_PUNCH_NUM	=	ATTR_SETTLEMENT_TECH_PUNCH_NUM + 1;		// 冲刺PERFECT且技能释放有效/技能造成时空扭曲数量（成功记忆点数）
	public const int ATTR_SETTLEMENT_TECH_MONSTER_KILL_NUM	=	ATTR_SETTLEMENT_TECH_EFFECT_PUNCH_NUM + 1;	// 冲刺PERFECT造成多少击杀怪物累计
	public const int ATTR_SETTLEMENT_TECH_PUNCH_TIMEUSE		=	ATTR_SETTLEMENT_TECH_MONSTER_KILL_NUM + 1;	// 冲刺PERFECT之后记忆存储总时长。最后在找清楚
	/// <summary>
	/// QTE attributes are 32 (count), 33 (perfect count) and 34 (time used).
	/// </summary>
	public const int ATTR_SETTLEMENT_QTE_NUM				=	ATTR_SETTLEMENT_TECH_PUNCH_TIMEUSE + 1;	// QTE事件的次数，QTE
	public const int ATTR_SETTLEMENT_QTE_PERFECT_THROUGH_NUM=	ATTR_SETTLEMENT_QTE_NUM + 1;	// PERFECT 以上等级通关次数
	public const int ATTR_SETTLEMENT_QTE_TIMEUSE			=	ATTR_SETTLEMENT_QTE_PERFECT_THROUGH_NUM + 1;	// QTE操作的时间总和（每次QTE时长，可以参考Idle次数/Trigger次数/处理时长计算）	// B 0 方案是体现QTE表现好坏，将失败时长计入QTE处理时长。	 // A 方案是体现QTE处理时长。计算时去掉有Trigger但是没点击、或者目标位置没UI（空转）
	/// <summary>
	/// Common punch counts are GOOD 35, PERFECT 36 and GREAT 37, then effective punches 38 and
	/// punch time 39.
	/// </summary>
	public const int ATTR_SETTLEMENT_COMMON_PUNCH_NORMAL_NUM=	ATTR_SETTLEMENT_QTE_TIMEUSE + 1; // 普通PUNCH GOOD级的次数
	public const int ATTR_SETTLEMENT_COMMON_PUNCH_PERFECT_NUM=	ATTR_SETTLEMENT_COMMON_PUNCH_NORMAL_NUM + 1; // 普通PUNCH PERFECT级的次数
	public const int ATTR_SETTLEMENT_COMMON_PUNCH_GREAT_NUM=	ATTR_SETTLEMENT_COMMON_PUNCH_PERFECT_NUM + 1; // 普通PUNCH GREAT级的次数
	public const int ATTR_SETTLEMENT_COMMON_EFFECT_PUNCH_NUM=	ATTR_SETTLEMENT_COMMON_PUNCH_GREAT_NUM + 1; // 普通击打技能有效次数
	public const int ATTR_SETTLEMENT_COMMON_PUNCH_TIMEUSE	=	ATTR_SETTLEMENT_COMMON_EFFECT_PUNCH_NUM + 1; // 普通PUNCH动作时间总和（每次PUNCH动作消耗的时间，目标位置看不见的情况下只能用Trigger时间替代）
	/// <summary>
	/// Monster hits are 40 and 41, item hits 42 and 43.
	/// </summary>
	public const int ATTR_SETTLEMENT_MONSTER_HIT_NUM		=	ATTR_SETTLEMENT_COMMON_PUNCH_TIMEUSE + 1; // 怪物攻击造成击打的次数 // 将地面撞击的怪物伤害，作为碰撞的逻辑（与珍宝道具伤害无关）
	public const int ATTR_SETTLEMENT_MONSTER_HITHP_NUM		=	ATTR_SETTLEMENT_MONSTER_HIT_NUM + 1; // 怪物攻击造成击打损耗的血量点数
	public const int ATTR_SETTLEMENT_ITEM_HIT_NUM			=	ATTR_SETTLEMENT_MONSTER_HITHP_NUM + 1; // 珍宝道具伤害击打的次数
	public const int ATTR_SETTLEMENT_ITEM_HITHP_NUM			=	ATTR_SETTLEMENT_ITEM_HIT_NUM + 1; // 珍宝道具伤害击打损耗的血量点数
	public const int ATTR_SETTLEMENT_ROLE_RELAY_NUM			=	ATTR_SETTLEMENT_ITEM_HITHP_NUM + 1; // 剩余体力的水分
	public const int ATTR_SETTLEMENT_COLLECT_HP_BOTTLE_NUM	=	ATTR_SETTLEMENT_ROLE_RELAY_NUM + 1; // 吃到次数，需要观察注入血量
	public const int ATTR_SETTLEMENT_HP_BOTTLE_PLUSHP_NUM	=	ATTR_SETTLEMENT_COLLECT_HP_BOTTLE_NUM + 1; // 血瓶加血量总值
	public const int ATTR_SETTLEMENT_FLY_NUM				=	ATTR_SETTLEMENT_HP_BOTTLE_PLUSHP_NUM + 1; // 弹飞次数
	/// <summary>
	/// Buff periods: invincible 48 and 49, magnet 50 and 51, rush 52 and 53, each as time then
	/// count.
	/// </summary>
	public const int ATTR_SETTLEMENT_INVINCIBLE_TIMEUSE		=	ATTR_SETTLEMENT_FLY_NUM + 1;			// 隐身期处理时长
	public const int ATTR_SETTLEMENT_INVINCIBLE_NUM			=	ATTR_SETTLEMENT_INVINCIBLE_TIMEUSE + 1; // 隐身期隐身通过的次数（在地面冲刺）
	public const int ATTR_SETTLEMENT_MAGNET_TIMEUSE			=	ATTR_SETTLEMENT_INVINCIBLE_NUM + 1; // 磁铁期处理时长
	public const int ATTR_SETTLEMENT_MAGNET_NUM				=	ATTR_SETTLEMENT_MAGNET_TIMEUSE + 1; // 磁铁期内击倒怪物，造成了大范围的击杀效果次数		// 减少地面参与计算的击打
	public const int ATTR_SETTLEMENT_RUSH_TIMEUSE			=	ATTR_SETTLEMENT_MAGNET_NUM + 1; // 太阳期时间长度
	public const int ATTR_SETTLEMENT_RUSH_NUM				=	ATTR_SETTLEMENT_RUSH_TIMEUSE + 1; // 太阳期内吃到太阳猪的次数
	/// <summary>
	/// Coin money is 54, 55 and 56 for small, large and huge coins.
	/// </summary>
	public const int ATTR_SETTLEMENT_SILVERCOIN_MONEY		=	ATTR_SETTLEMENT_RUSH_NUM + 1; // 碰到普通钱币获得的游戏币积分
	public const int ATTR_SETTLEMENT_GOLDCOIN_MONEY			=	ATTR_SETTLEMENT_SILVERCOIN_MONEY + 1; // 碰到大钱币获得的游戏币积分
	public const int ATTR_SETTLEMENT_BIGGOLDCOIN_MONEY		=	ATTR_SETTLEMENT_GOLDCOIN_MONEY + 1; // 碰到巨额游戏币获得的游戏币积分
	public const int ATTR_SETTLEMENT_SLAUGHERMOD_NUM		=	ATTR_SETTLEMENT_BIGGOLDCOIN_MONEY + 1; // 累计收获期内用近身技能击打总怪物数
	public const int ATTR_SETTLEMENT_DRAGONMOD_NUM			=	ATTR_SETTLEMENT_SLAUGHERMOD_NUM + 1; // 累计收服期内恶龙战士远程击打怪物次数
	public const int ATTR_SETTLEMENT_SLAUGHERMOD_TIME		=	ATTR_SETTLEMENT_DRAGONMOD_NUM + 1; // 收获期时间统计
	public const int ATTR_SETTLEMENT_DRAGONMOD_TIME			=	ATTR_SETTLEMENT_SLAUGHERMOD_TIME + 1; // 恶龙战士收获期时间统计
	public const int ATTR_SETTLEMENT_QTEMOD_TIME			=	ATTR_SETTLEMENT_DRAGONMOD_TIME + 1; // 落袋为安的内容长度（QTE处理时间累计）（出现不同情况时，对应被切掉的时间）
	/// <summary>
	/// KILLMONSTER_TOTAL_NUM is 62; the four totals after it, 63 to 66, count kills by source: role
	/// skill, common hit and the two harvest modes.
	/// </summary>
	public const int ATTR_SETTLEMENT_KILLMONSTER_TOTAL_NUM	=	ATTR_SETTLEMENT_QTEMOD_TIME + 1; // 击杀怪物次数统计【剔除击杀地面障碍的次数（灰太狼&粉太狼&灰武士&恶龙武士的DEAD状态+其他同系列跳跃落地的怪物=HIT-升级为DEAD）。其他内部结算地面撞击扣除血量（跳跃落地的怪物=HIT）等杀死不计入范围，只作为参考】
	public const int ATTR_SETTLEMENT_TECHKILLMONSTER_TOTAL_NUM=	ATTR_SETTLEMENT_KILLMONSTER_TOTAL_NUM + 1; // 角色技能杀怪数统计
	public const int ATTR_SETTLEMENT_COMMONKILLMONSTER_TOTAL_NUM=	ATTR_SETTLEMENT_TECHKILLMONSTER_TOTAL_NUM + 1; // 普通击打杀怪数统计
	public const int ATTR_SETTLEMENT_SLAUGHERMODKILLMONSTER_TOTAL_NUM=	ATTR_SETTLEMENT_COMMONKILLMONSTER_TOTAL_NUM + 1; // 收获期杀怪数统计
	public const int ATTR_SETTLEMENT_DRAGONMODKILLMONSTER_TOTAL_NUM=	ATTR_SETTLEMENT_SLAUGHERMODKILLMONSTER_TOTAL_NUM + 1; // 恶龙收获期杀怪数统计
	public const int ATTR_SETTLEMENT_COLLECTTOTAL_NUM		=	ATTR_SETTLEMENT_DRAGONMODKILLMONSTER_TOTAL_NUM + 1; // 采集物统计（出现的次数统计，不依赖于Owner是否吃到）
	/// <summary>
	/// QTE coin totals are 68 for huge, 69 for gold and 70 for silver coins.
	/// </summary>
	public const int ATTR_SETTLEMENT_QTEBIGGOLDCOLLECTTOTAL_NUM	=	ATTR_SETTLEMENT_COLLECTTOTAL_NUM + 1; // QTE巨会币统计
	public const int ATTR_SETTLEMENT_QTEGOLDCOLLECTTOTAL_NUM=	ATTR_SETTLEMENT_QTEBIGGOLDCOLLECTTOTAL_NUM + 1; // QTE金币统计
	public const int ATTR_SETTLEMENT_QTESILVERCOLLECTTOTAL_NUM=	ATTR_SETTLEMENT_QTEGOLDCOLLECTTOTAL_NUM + 1; // QTE银币统计
	public const int ATTR_SETTLEMENT_TECHRELEASE_NUM		=	ATTR_SETTLEMENT_QTESILVERCOLLECTTOTAL_NUM + 1; // 角色技能释放次数统计，主要用于统计技能释放了，但是没能杀死可杀死怪物的总累计（框框没画的、怪物外露的失败）
	public const int ATTR_SETTLEMENT_TWOCONSISJUM_MINTIME	=	ATTR_SETTLEMENT_TECHRELEASE_NUM + 1; // 二连跳之间的最小情况
	public const int ATTR_SETTLEMENT_COMMONJUM_NUM			=	ATTR_SETTLEMENT_TWOCONSISJUM_MINTIME + 1; // 普通跳统计
	public const int ATTR_SETTLEMENT_TWOCONSISJMPTORUN_NUM	=	ATTR_SETTLEMENT_COMMONJUM_NUM + 1; // 二连跳到地面的次数统计
	public const int ATTR_SETTLEMENT_QTESEQTOTAL_NUM		=	ATTR_SETTLEMENT_TWOCONSISJMPTORUN_NUM + 1; // QTE次数统计（产生QTE桥段，并没有完整完成的QTE操作也统计进来)
	public const int ATTR_SETTLEMENT_PLAYERPETADD_SCORE	=	ATTR_SETTLEMENT_QTESEQTOTAL_NUM + 1;	// 情侣度社交珍宝增益得分
	/// <summary>
	/// PURE_LEVELGAME_TIME is 77; ROUNDENDTYPE and CLIENTROUNDSCORE follow at 78 and 79.
	/// </summary>
	public const int ATTR_SETTLEMENT_PURE_LEVELGAME_TIME	=	ATTR_SETTLEMENT_PLAYERPETADD_SCORE + 1;	// 简单对局纯增长游戏时间（无浪费）

	public const int ATTR_SETTLEMENT_ROUNDENDTYPE			=	ATTR_SETTLEMENT_PURE_LEVELGAME_TIME + 1;	// 本局游戏结束原因
	public const int ATTR_SETTLEMENT_CLIENTROUNDSCORE		=	ATTR_SETTLEMENT_ROUNDENDTYPE + 1;	// 客户端结算得分

	/// <summary>
	/// From here to the end of the chain each line adds exactly one, so an attribute's value is 80
	/// plus its line distance from GrowMonsterCount1; GrowMonsterCount1 to 7 are 80 to 86.
	/// </summary>
	public const int ATTR_SETTLEMENT_GrowMonsterCount1		=	ATTR_SETTLEMENT_CLIENTROUNDSCORE + 1;	// 成长怪物第一只出现次数统计
	public const int ATTR_SETTLEMENT_GrowMonsterCount2		=	ATTR_SETTLEMENT_GrowMonsterCount1 + 1;	// 成长怪物第二只出现次数统计
	public const int ATTR_SETTLEMENT_GrowMonsterCount3		=	ATTR_SETTLEMENT_GrowMonsterCount2 + 1;	// 成长怪物第三只出现次数统计
	public const int ATTR_SETTLEMENT_GrowMonsterCount4		=	ATTR_SETTLEMENT_GrowMonsterCount3 + 1;	// 成长怪物第四只出现次数统计
	public const int ATTR_SETTLEMENT_GrowMonsterCount5		=	ATTR_SETTLEMENT_GrowMonsterCount4 + 1;	// 成长怪物第五只出现次数统计
	public const int ATTR_SETTLEMENT_GrowMonsterCount6		=	ATTR_SETTLEMENT_GrowMonsterCount5 + 1;	// 成长怪物第六只出现次数统计
	public const int ATTR_SETTLEMENT_GrowMonsterCount7		=	ATTR_SETTLEMENT_GrowMonsterCount6 + 1;	// 成长怪物第七只出现次数统计
	/// <summary>
	/// UserJumpCountMax is 87; the button counts are 88 (GOOD), 89 (PERFECT) and 90 (GREAT).
	/// </summary>
	public const int ATTR_SETTLEMENT_UserJumpCountMax			=	ATTR_SETTLEMENT_GrowMonsterCount7 + 1;	// 二连跳最大次数统计
	public const int ATTR_SETTLEMENT_UserClickButtonCount1		=	ATTR_SETTLEMENT_UserJumpCountMax + 1;	// GOOD击碎次数
	public const int ATTR_SETTLEMENT_UserClickButtonCount2		=	ATTR_SETTLEMENT_UserClickButtonCount1 + 1;	// PERFECT击碎次数
	public const int ATTR_SETTLEMENT_UserClickButtonCount3		=	ATTR_SETTLEMENT_UserClickButtonCount2 + 1;	// GREAT击碎次数
	/// <summary>
	/// S1MonsterCount1Max is 91; the three Max/Min pairs run 91 to 96.
	/// </summary>
	public const int ATTR_SETTLEMENT_S1MonsterCount1Max			=	ATTR_SETTLEMENT_UserClickButtonCount3 + 1;	// 收获期内击打怪物（角色技能）最大个数
	public const int ATTR_SETTLEMENT_S1MonsterCount1Min			=	ATTR_SETTLEMENT_S1MonsterCount1Max + 1;	// 收获期内击打怪物（角色技能）最小个数
	public const int ATTR_SETTLEMENT_S1MonsterCount2Max			=	ATTR_SETTLEMENT_S1MonsterCount1Min + 1;	// 恶龙收获期内击打怪物（角色技能）最大个数
	public const int ATTR_SETTLEMENT_S1MonsterCount2Min			=	ATTR_SETTLEMENT_S1MonsterCount2Max + 1;	// 恶龙收获期内击打怪物（角色技能）最小个数
	public const int ATTR_SETTLEMENT_S1MonsterCount3Max			=	ATTR_SETTLEMENT_S1MonsterCount2Min + 1;	// 收获期内击打怪物（最大个数，单次击打数量，不包含角色技能等可大范围击打的次数）（如果战场有怪物，但是收获期内无击打就产生收获期，此值为0）
	public const int ATTR_SETTLEMENT_S1MonsterCount3Min			=	ATTR_SETTLEMENT_S1MonsterCount3Max + 1;	//  收获期内击打怪物（最小个数，单次击打数量，不包含角色技能等可大范围击打的次数）
	/// <summary>
	/// S1 times are 97 to 99 and the item enter count 100.
	/// </summary>
	public const int ATTR_SETTLEMENT_S1TimeMax					=	ATTR_SETTLEMENT_S1MonsterCount3Min + 1;	//  收获期内单局最大点击时间
	public const int ATTR_SETTLEMENT_S1TimeMin					=	ATTR_SETTLEMENT_S1TimeMax + 1;		// 收获期内单局最小点击时间
	public const int ATTR_SETTLEMENT_S1TimeTotal				=	ATTR_SETTLEMENT_S1TimeMin + 1;		// 收获期总时间
	public const int ATTR_SETTLEMENT_S1ItemEnterCount			=	ATTR_SETTLEMENT_S1TimeTotal + 1;		// 收获期内点击物品总次数统计
	/// <summary>
	/// Power bar Max, Total and Count are 101 to 103, and the full-charge count 104.
	/// </summary>
	public const int ATTR_SETTLEMENT_S1PowerBarAddMax1			=	ATTR_SETTLEMENT_S1ItemEnterCount + 1;		// Max时半蓄力增加上限
	public const int ATTR_SETTLEMENT_S1PowerBarAddTotal1		=	ATTR_SETTLEMENT_S1PowerBarAddMax1 + 1;		// Max时半蓄力增加值
	public const int ATTR_SETTLEMENT_S1PowerBarAddCount1		=	ATTR_SETTLEMENT_S1PowerBarAddTotal1 + 1;		// Max时半蓄力增加次数
	public const int ATTR_SETTLEMENT_S1PowerBarMaxAddCount		=	ATTR_SETTLEMENT_S1PowerBarAddCount1 + 1;		// 满蓄力次数
	/// <summary>
	/// S2 stats are 105 to 108.
	/// </summary>
	public const int ATTR_SETTLEMENT_S2TimeMax					=	ATTR_SETTLEMENT_S1PowerBarMaxAddCount + 1;		// 激情模式回路重新达到15s时间间隔的间隔统计最大时间
	public const int ATTR_SETTLEMENT_S2TimeMin					=	ATTR_SETTLEMENT_S2TimeMax + 1;		// 激情模式回路重新达到15s时间间隔的间隔统计最小时间
	public const int ATTR_SETTLEMENT_S2TimeTotal				=	ATTR_SETTLEMENT_S2TimeMin + 1;		// 激情模式回路重新达到15s时间间隔总开启时间
	public const int ATTR_SETTLEMENT_S2Count					=	ATTR_SETTLEMENT_S2TimeTotal + 1;		// 激情模式回路次数
	/// <summary>
	/// UseStartItem1 to 5 are 109 to 113; start and end fly times follow at 114 and 115.
	/// </summary>
	public const int ATTR_SETTLEMENT_UseStartItem1				=	ATTR_SETTLEMENT_S2Count + 1;		// 空炸弹使用允许传半蓄力条的次数
	public const int ATTR_SETTLEMENT_UseStartItem2				=	ATTR_SETTLEMENT_UseStartItem1 + 1;		// 地雷使用允许传半蓄力条的次数
	public const int ATTR_SETTLEMENT_UseStartItem3				=	ATTR_SETTLEMENT_UseStartItem2 + 1;		// 超级冲刺使用允许传半蓄力条的次数
	public const int ATTR_SETTLEMENT_UseStartItem4				=	ATTR_SETTLEMENT_UseStartItem3 + 1;		// 炸弹术使用允许传半蓄力条的次数
	public const int ATTR_SETTLEMENT_UseStartItem5				=	ATTR_SETTLEMENT_UseStartItem4 + 1;		// 分身术使用允许传半蓄力条的次数
	public const int ATTR_SETTLEMENT_StartFlyTime				=	ATTR_SETTLEMENT_UseStartItem5 + 1;		// 开场飞行总时间
	public const int ATTR_SETTLEMENT_EndFlyTime					=	ATTR_SETTLEMENT_StartFlyTime + 1;		// 结束飞行总时间
	/// <summary>
	/// Item families use Count, TimeMax, TimeMin, TimeTotal in that order, four values each: Item1
	/// is 116 to 119, Item2 120 to 123, Item3 124 to 127. Item4 has only a count (128), so later
	/// families start one value after four-wide steps would place them.
	/// </summary>
	public const int ATTR_SETTLEMENT_Item1Count					=	ATTR_SETTLEMENT_EndFlyTime + 1;		// 磁铁总数
	public const int ATTR_SETTLEMENT_Item1TimeMax				=	ATTR_SETTLEMENT_Item1Count + 1;		// 磁铁最大
	public const int ATTR_SETTLEMENT_Item1TimeMin				=	ATTR_SETTLEMENT_Item1TimeMax + 1;		// 磁铁最小
	public const int ATTR_SETTLEMENT_Item1TimeTotal				=	ATTR_SETTLEMENT_Item1TimeMin + 1;		// 磁铁总时间
	public const int ATTR_SETTLEMENT_Item2Count					=	ATTR_SETTLEMENT_Item1TimeTotal + 1;		// 隐身总数
	public const int ATTR_SETTLEMENT_Item2TimeMax				=	ATTR_SETTLEMENT_Item2Count + 1;		// 隐身最大
	public const int ATTR_SETTLEMENT_Item2TimeMin				=	ATTR_SETTLEMENT_Item2TimeMax + 1;		// 隐身最小
	public const int ATTR_SETTLEMENT_Item2TimeTotal				=	ATTR_SETTLEMENT_Item2TimeMin + 1;		// 隐身时间总和
	public const int ATTR_SETTLEMENT_Item3Count					=	ATTR_SETTLEMENT_Item2TimeTotal + 1;		// 冲刺总数
	public const int ATTR_SETTLEMENT_Item3TimeMax				=	ATTR_SETTLEMENT_Item3Count	+ 1;		// 冲刺最大
	public const int ATTR_SETTLEMENT_Item3TimeMin				=	ATTR_SETTLEMENT_Item3TimeMax + 1;		// 冲刺最小
	public const int ATTR_SETTLEMENT_Item3TimeTotal				=	ATTR_SETTLEMENT_Item3TimeMin + 1;		// 冲刺时间总和
	public const int ATTR_SETTLEMENT_Item4Count					=	ATTR_SETTLEMENT_Item3TimeTotal + 1;		// 炸弹总数
	/// <summary>
	/// Item5 uses HealHp instead of Time: 129 count, then 130 to 132 for max, min and total.
	/// </summary>
	public const int ATTR_SETTLEMENT_Item5Count					=	ATTR_SETTLEMENT_Item4Count + 1;		// 血瓶总数
	public const int ATTR_SETTLEMENT_Item5HealHpMax				=	ATTR_SETTLEMENT_Item5Count + 1;		// 血瓶补充最大
	public const int ATTR_SETTLEMENT_Item5HealHpMin				=	ATTR_SETTLEMENT_Item5HealHpMax + 1;		// 血瓶补充最小
	public const int ATTR_SETTLEMENT_Item5HealHpTotal			=	ATTR_SETTLEMENT_Item5HealHpMin + 1;		// 血瓶补充总和
	/// <summary>
	/// Item6 is 133 to 136, Item7 137 to 140.
	/// </summary>
	public const int ATTR_SETTLEMENT_Item6Count					=	ATTR_SETTLEMENT_Item5HealHpTotal + 1;		// 半蓄力总数
	public const int ATTR_SETTLEMENT_Item6TimeMax				=	ATTR_SETTLEMENT_Item6Count + 1;		// 半蓄力最大
	public const int ATTR_SETTLEMENT_Item6TimeMin				=	ATTR_SETTLEMENT_Item6TimeMax + 1;		// 半蓄力最小
	public const int ATTR_SETTLEMENT_Item6TimeTotal				=	ATTR_SETTLEMENT_Item6TimeMin + 1;		// 半蓄力总和
	public const int ATTR_SETTLEMENT_Item7Count					=	ATTR_SETTLEMENT_Item6TimeTotal + 1;		// 太阳猪总数
	public const int ATTR_SETTLEMENT_Item7TimeMax				=	ATTR_SETTLEMENT_Item7Count + 1;		// 太阳猪最大
	public const int ATTR_SETTLEMENT_Item7TimeMin				=	ATTR_SETTLEMENT_Item7TimeMax + 1;		// 太阳猪最小
	public const int ATTR_SETTLEMENT_Item7TimeTotal				=	ATTR_SETTLEMENT_Item7TimeMin + 1;		// 太阳猪总和
	/// <summary>
	/// Item8 again uses HealHp: 141 to 144.
	/// </summary>
	public const int ATTR_SETTLEMENT_Item8Count					=	ATTR_SETTLEMENT_Item7TimeTotal + 1;		// 隔夜长毛猪总数
	public const int ATTR_SETTLEMENT_Item8HealHpMax				=	ATTR_SETTLEMENT_Item8Count + 1;		// 隔夜长毛猪回复血量最大
	public const int ATTR_SETTLEMENT_Item8HealHpMin				=	ATTR_SETTLEMENT_Item8HealHpMax + 1;		// 隔夜长毛猪回复血量最小
	public const int ATTR_SETTLEMENT_Item8HealHpTotal			=	ATTR_SETTLEMENT_Item8HealHpMin + 1;		// 隔夜长毛猪回复血量统计
	/// <summary>
	/// UserInitHP is 145; the heal stats are 146 to 149.
	/// </summary>
	public const int ATTR_SETTLEMENT_UserInitHP					=	ATTR_SETTLEMENT_Item8HealHpTotal + 1;		// 开场血量
	public const int ATTR_SETTLEMENT_UserHealHPCount			=	ATTR_SETTLEMENT_UserInitHP + 1;		// 回血总次数
	public const int ATTR_SETTLEMENT_UserHealHPMax				=	ATTR_SETTLEMENT_UserHealHPCount + 1;		// 回血血量最大
	public const int ATTR_SETTLEMENT_UserHealHPMin				=	ATTR_SETTLEMENT_UserHealHPMax + 1;		// 回血血量最小
	public const int ATTR_SETTLEMENT_UserHealHPTotal			=	ATTR_SETTLEMENT_UserHealHPMin + 1;		// 回血血量总和
	/// <summary>
	/// Damage families 1 to 3 repeat Count, Max, Min, Total: 150 to 153, 154 to 157 and 158 to 161.
	/// </summary>
	public const int ATTR_SETTLEMENT_UserDamageHPCount1			=	ATTR_SETTLEMENT_UserHealHPTotal + 1;		// 箭塔扣除血量总次数
	public const int ATTR_SETTLEMENT_UserDamageHPMax1			=	ATTR_SETTLEMENT_UserDamageHPCount1 + 1;		// 箭塔扣除血量最大
	public const int ATTR_SETTLEMENT_UserDamageHPMin1			=	ATTR_SETTLEMENT_UserDamageHPMax1 + 1;		// 箭塔扣除血量最小
	public const int ATTR_SETTLEMENT_UserDamageHPTotal1			=	ATTR_SETTLEMENT_UserDamageHPMin1 + 1;		// 箭塔扣除血量总和
	public const int ATTR_SETTLEMENT_UserDamageHPCount2			=	ATTR_SETTLEMENT_UserDamageHPTotal1 + 1;		// 撞击扣除血量总次数
	public const int ATTR_SETTLEMENT_UserDamageHPMax2			=	ATTR_SETTLEMENT_UserDamageHPCount2 + 1;		// 撞击扣除血量最大
	public const int ATTR_SETTLEMENT_UserDamageHPMin2			=	ATTR_SETTLEMENT_UserDamageHPMax2 + 1;		// 撞击扣除血量最小
	public const int ATTR_SETTLEMENT_UserDamageHPTotal2			=	ATTR_SETTLEMENT_UserDamageHPMin2 + 1;		// 撞击扣除血量总和
	public const int ATTR_SETTLEMENT_UserDamageHPCount3			=	ATTR_SETTLEMENT_UserDamageHPTotal2 + 1;		// 怪物击中扣除血量总次数
	public const int ATTR_SETTLEMENT_UserDamageHPMax3			=	ATTR_SETTLEMENT_UserDamageHPCount3 + 1;		// 怪物击中扣除血量最大
	public const int ATTR_SETTLEMENT_UserDamageHPMin3			=	ATTR_SETTLEMENT_UserDamageHPMax3 + 1;		// 怪物击中扣除血量最小
	public const int ATTR_SETTLEMENT_UserDamageHPTotal3			=	ATTR_SETTLEMENT_UserDamageHPMin3 + 1;		// 怪物击中扣除血量总和
	/// <summary>
	/// Lock-HP time has no count: max, min and total are 162 to 164.
	/// </summary>
	public const int ATTR_SETTLEMENT_UserLockHPTimeMax			=	ATTR_SETTLEMENT_UserDamageHPTotal3 + 1;		// 锁血器效果时长最大
	public const int ATTR_SETTLEMENT_UserLockHPTimeMin			=	ATTR_SETTLEMENT_UserLockHPTimeMax + 1;		// 锁血器效果时长最小
	public const int ATTR_SETTLEMENT_UserLockHPTimeTotal		=	ATTR_SETTLEMENT_UserLockHPTimeMin + 1;		// 锁血器效果时长总和
	/// <summary>
	/// Deaths are 165 and revives 166.
	/// </summary>
	public const int ATTR_SETTLEMENT_UserDeathCount				=	ATTR_SETTLEMENT_UserLockHPTimeTotal + 1;		// 死亡次数
	public const int ATTR_SETTLEMENT_UserReviveCount1			=	ATTR_SETTLEMENT_UserDeathCount + 1;		// 已经在系统中注册好的游戏起点之外的复活的次数，增加复活点复杂度统计，行为分析
	public const int ATTR_SETTLEMENT_ReviveBuffCount			=	ATTR_SETTLEMENT_UserReviveCount1 + 1;		// 无敌BUFF次数
	/// <summary>
	/// The revive buff lists Min (168) before Max (169), the reverse of most Max/Min pairs here, so
	/// match these attributes by name, not by position.
	/// </summary>
	public const int ATTR_SETTLEMENT_ReviveBuffTimeMin			=	ATTR_SETTLEMENT_ReviveBuffCount + 1;		// 无敌BUFF时间最小
	public const int ATTR_SETTLEMENT_ReviveBuffTimeMax			=	ATTR_SETTLEMENT_ReviveBuffTimeMin + 1;		// 无敌BUFF时间最大
	public const int ATTR_SETTLEMENT_ReviveBuffTimeTotal		=	ATTR_SETTLEMENT_ReviveBuffTimeMax + 1;		// 无敌BUFF时间总和
	public const int ATTR_SETTLEMENT_UserATKTimeMin				=	ATTR_SETTLEMENT_ReviveBuffTimeTotal + 1;		// 按下第二或第三段的点击时间的最小值
	public const int ATTR_SETTLEMENT_KillMonsterCount			=	ATTR_SETTLEMENT_UserATKTimeMin + 1;		// 击杀怪物数量
	/// <summary>
	/// Combo count 173 and combo max 174; the Perfect and Great range pairs run 175 to 178.
	/// </summary>
	public const int ATTR_SETTLEMENT_ComboCount					=	ATTR_SETTLEMENT_KillMonsterCount + 1;		// 连击总次数
	public const int ATTR_SETTLEMENT_ComboMax					=	ATTR_SETTLEMENT_ComboCount + 1;		// 连击长度最大
	public const int ATTR_SETTLEMENT_PerfectRangeMax			=	ATTR_SETTLEMENT_ComboMax + 1;		// 完美区域最大
	public const int ATTR_SETTLEMENT_PerfectRangeMin			=	ATTR_SETTLEMENT_PerfectRangeMax + 1;		// 完美区域最小
	public const int ATTR_SETTLEMENT_GreatRangeMax				=	ATTR_SETTLEMENT_PerfectRangeMin + 1;		// 优异区域最大
	public const int ATTR_SETTLEMENT_GreatRangeMin				=	ATTR_SETTLEMENT_GreatRangeMax + 1;		// 优异区域最小
	public const int ATTR_SETTLEMENT_SkillkillCount				=	ATTR_SETTLEMENT_GreatRangeMin + 1;		// 特殊击杀数量
	/// <summary>
	/// Pet1 to Pet9 take three values each (Count, TimeMax, TimeMin) from 180, so PetN starts at
	/// 180 + 3 × (N − 1): Pet9 starts at 204. Pet10 has only a count, 207, so Pet11 starts at 208
	/// and Pet17 ends at 228.
	/// </summary>
	public const int ATTR_SETTLEMENT_Pet1ItemCount				=	ATTR_SETTLEMENT_SkillkillCount + 1;		// 概念属性消耗技能波利61上
	public const int ATTR_SETTLEMENT_Pet1ItemTimeMax			=	ATTR_SETTLEMENT_Pet1ItemCount + 1;		// 概念属性消耗技能波利61上
	public const int ATTR_SETTLEMENT_Pet1ItemTimeMin			=	ATTR_SETTLEMENT_Pet1ItemTimeMax + 1;		// 概念属性消耗技能波利61上
	public const int ATTR_SETTLEMENT_Pet2ItemCount				=	ATTR_SETTLEMENT_Pet1ItemTimeMin + 1;		// 概念属性消耗技能凯文上
	public const int ATTR_SETTLEMENT_Pet2ItemTimeMax			=	ATTR_SETTLEMENT_Pet2ItemCount + 1;		// 概念属性消耗技能凯文上
	public const int ATTR_SETTLEMENT_Pet2ItemTimeMin			=	ATTR_SETTLEMENT_Pet2ItemTimeMax + 1;		// 概念属性消耗技能凯文上
	public const int ATTR_SETTLEMENT_Pet3ItemCount				=	ATTR_SETTLEMENT_Pet2ItemTimeMin + 1;		// 概念属性消耗技能墨西59上
	public const int ATTR_SETTLEMENT_Pet3ItemTimeMax			=	ATTR_SETTLEMENT_Pet3ItemCount + 1;		// 概念属性消耗技能墨西59上
	public const int ATTR_SETTLEMENT_Pet3ItemTimeMin			=	ATTR_SETTLEMENT_Pet3ItemTimeMax + 1;		// 概念属性消耗技能墨西59上
	public const int ATTR_SETTLEMENT_Pet4ItemCount				=	ATTR_SETTLEMENT_Pet3ItemTimeMin + 1;		// 概念属性消耗技能可可上
	public const int ATTR_SETTLEMENT_Pet4ItemTimeMax			=	ATTR_SETTLEMENT_Pet4ItemCount + 1;		// 概念属性消耗技能可可上
	public const int ATTR_SETTLEMENT_Pet4ItemTimeMin			=	ATTR_SETTLEMENT_Pet4ItemTimeMax + 1;		// 概念属性消耗技能可可上
	public const int ATTR_SETTLEMENT_Pet5ItemCount				=	ATTR_SETTLEMENT_Pet4ItemTimeMin + 1;		// 概念属性消耗技能小小上
	public const int ATTR_SETTLEMENT_Pet5ItemTimeMax			=	ATTR_SETTLEMENT_Pet5ItemCount + 1;		// 概念属性消耗技能小小上
	public const int ATTR_SETTLEMENT_Pet5ItemTimeMin			=	ATTR_SETTLEMENT_Pet5ItemTimeMax + 1;		// 概念属性消耗技能小小上
	public const int ATTR_SETTLEMENT_Pet6ItemCount				=	ATTR_SETTLEMENT_Pet5ItemTimeMin + 1;		// 概念属性消耗技能伊迪上
	public const int ATTR_SETTLEMENT_Pet6ItemTimeMax			=	ATTR_SETTLEMENT_Pet6ItemCount + 1;		// 概念属性消耗技能伊迪上
	public const int ATTR_SETTLEMENT_Pet6ItemTimeMin			=	ATTR_SETTLEMENT_Pet6ItemTimeMax + 1;		// 概念属性消耗技能伊迪上
	public const int ATTR_SETTLEMENT_Pet7ItemCount				=	ATTR_SETTLEMENT_Pet6ItemTimeMin + 1;		// 概念属性消耗技能安琪拉上
	public const int ATTR_SETTLEMENT_Pet7ItemTimeMax			=	ATTR_SETTLEMENT_Pet7ItemCount + 1;		// 概念属性消耗技能安琪拉上
	public const int ATTR_SETTLEMENT_Pet7ItemTimeMin			=	ATTR_SETTLEMENT_Pet7ItemTimeMax + 1;		// 概念属性消耗技能安琪拉上
	public const int ATTR_SETTLEMENT_Pet8ItemCount				=	ATTR_SETTLEMENT_Pet7ItemTimeMin + 1;		// 概念属性消耗技能索妮亚上
	public const int ATTR_SETTLEMENT_Pet8ItemTimeMax			=	ATTR_SETTLEMENT_Pet8ItemCount + 1;		// 概念属性消耗技能索妮亚上
	public const int ATTR_SETTLEMENT_Pet8ItemTimeMin			=	ATTR_SETTLEMENT_Pet8ItemTimeMax + 1;		// 概念属性消耗技能索妮亚上
	public const int ATTR_SETTLEMENT_Pet9ItemCount				=	ATTR_SETTLEMENT_Pet8ItemTimeMin + 1;		// 概念属性消耗技能浩克上
	public const int ATTR_SETTLEMENT_Pet9ItemTimeMax			=	ATTR_SETTLEMENT_Pet9ItemCount + 1;		// 概念属性消耗技能浩克上
	public const int ATTR_SETTLEMENT_Pet9ItemTimeMin			=	ATTR_SETTLEMENT_Pet9ItemTimeMax + 1;		// 概念属性消耗技能浩克上
	/// <summary>
	/// Pet10ItemCount stands alone at 207, breaking the three-wide stride.
	/// </summary>
	public const int ATTR_SETTLEMENT_Pet10ItemCount				=	ATTR_SETTLEMENT_Pet9ItemTimeMin + 1;		// 概念属性消耗技能三眼上
	public const int ATTR_SETTLEMENT_Pet11ItemCount				=	ATTR_SETTLEMENT_Pet10ItemCount + 1;		// 概念属性消耗技能牛魔王上
	public const int ATTR_SETTLEMENT_Pet11ItemTimeMax			=	ATTR_SETTLEMENT_Pet11ItemCount + 1;		// 概念属性消耗技能牛魔王上
	public const int ATTR_SETTLEMENT_Pet11ItemTimeMin			=	ATTR_SETTLEMENT_Pet11ItemTimeMax + 1;		// 概念属性消耗技能牛魔王上
	public const int ATTR_SETTLEMENT_Pet12ItemCount				=	ATTR_SETTLEMENT_Pet11ItemTimeMin + 1;		// 概念属性消耗技能峰哥上
	public const int ATTR_SETTLEMENT_Pet12ItemTimeMax			=	ATTR_SETTLEMENT_Pet12ItemCount + 1;		// 概念属性消耗技能峰哥上
	public const int ATTR_SETTLEMENT_Pet12ItemTimeMin			=	ATTR_SETTLEMENT_Pet12ItemTimeMax + 1;		// 概念属性消耗技能峰哥上
	public const int ATTR_SETTLEMENT_Pet13ItemCount				=	ATTR_SETTLEMENT_Pet12ItemTimeMin + 1;		// 概念属性消耗技能小柴上
	public const int ATTR_SETTLEMENT_Pet13ItemTimeMax			=	ATTR_SETTLEMENT_Pet13ItemCount + 1;		// 概念属性消耗技能小柴上
	public const int ATTR_SETTLEMENT_Pet13ItemTimeMin			=	ATTR_SETTLEMENT_Pet13ItemTimeMax + 1;		// 概念属性消耗技能小柴上
	public const int ATTR_SETTLEMENT_Pet14ItemCount				=	ATTR_SETTLEMENT_Pet13ItemTimeMin + 1;		// 概念属性消耗技能潮妹上
	public const int ATTR_SETTLEMENT_Pet14ItemTimeMax			=	ATTR_SETTLEMENT_Pet14ItemCount + 1;		// 概念属性消耗技能潮妹上
	public const int ATTR_SETTLEMENT_Pet14ItemTimeMin			=	ATTR_SETTLEMENT_Pet14ItemTimeMax + 1;		// 概念属性消耗技能潮妹上
	public const int ATTR_SETTLEMENT_Pet15ItemCount				=	ATTR_SETTLEMENT_Pet14ItemTimeMin + 1;		// 概念属性消耗技能悠悠上
	public const int ATTR_SETTLEMENT_Pet15ItemTimeMax			=	ATTR_SETTLEMENT_Pet15ItemCount + 1;		// 概念属性消耗技能悠悠上
	public const int ATTR_SETTLEMENT_Pet15ItemTimeMin			=	ATTR_SETTLEMENT_Pet15ItemTimeMax + 1;		// 概念属性消耗技能悠悠上
	public const int ATTR_SETTLEMENT_Pet16ItemCount				=	ATTR_SETTLEMENT_Pet15ItemTimeMin + 1;		// 概念属性消耗技能灰太狼上
	public const int ATTR_SETTLEMENT_Pet16ItemTimeMax			=	ATTR_SETTLEMENT_Pet16ItemCount + 1;		// 概念属性消耗技能灰太狼上
	public const int ATTR_SETTLEMENT_Pet16ItemTimeMin			=	ATTR_SETTLEMENT_Pet16ItemTimeMax + 1;		// 概念属性消耗技能灰太狼上
	public const int ATTR_SETTLEMENT_Pet17ItemCount				=	ATTR_SETTLEMENT_Pet16ItemTimeMin + 1;		// 概念属性消耗技能锅挂武士上
	public const int ATTR_SETTLEMENT_Pet17ItemTimeMax			=	ATTR_SETTLEMENT_Pet17ItemCount + 1;		// 概念属性消耗技能锅挂武士上
	public const int ATTR_SETTLEMENT_Pet17ItemTimeMin			=	ATTR_SETTLEMENT_Pet17ItemTimeMax + 1;		// 概念属性消耗技能锅挂武士上
	/// <summary>
	/// Pet18 holds score data in five values, 229 to 233.
	/// </summary>
	public const int ATTR_SETTLEMENT_Pet18ScoreCount			=	ATTR_SETTLEMENT_Pet17ItemTimeMin + 1;		// 概念属性消耗技能得分上
	public const int ATTR_SETTLEMENT_Pet18ScoreTimeMax			=	ATTR_SETTLEMENT_Pet18ScoreCount + 1;		// 概念属性消耗技能得分上
	public const int ATTR_SETTLEMENT_Pet18ScoreTimeMin			=	ATTR_SETTLEMENT_Pet18ScoreTimeMax + 1;		// 概念属性消耗技能得分上
	public const int ATTR_SETTLEMENT_Pet18ScoreMax				=	ATTR_SETTLEMENT_Pet18ScoreTimeMin + 1;		// 概念属性消耗技能得分上
	public const int ATTR_SETTLEMENT_Pet18ScoreMin				=	ATTR_SETTLEMENT_Pet18ScoreMax + 1;		// 概念属性消耗技能得分上
	/// <summary>
	/// Role families differ in size: Role1 uses 234 to 236, Role2 237 to 241, Role3 242 to 245,
	/// Role4 246 to 252.
	/// </summary>
	public const int ATTR_SETTLEMENT_Role1KillCount				=	ATTR_SETTLEMENT_Pet18ScoreMin + 1;		// 角色1主动技能击杀目标个数
	public const int ATTR_SETTLEMENT_Role1SkillCount			=	ATTR_SETTLEMENT_Role1KillCount + 1;		// 角色1主动技能释放次数
	public const int ATTR_SETTLEMENT_Role1SuperSkill			=	ATTR_SETTLEMENT_Role1SkillCount + 1;		// 角色1天生技能是否触发
	public const int ATTR_SETTLEMENT_Role2JumpMax				=	ATTR_SETTLEMENT_Role1SuperSkill + 1;		// 角色2主动技能跳跃最大次数
	public const int ATTR_SETTLEMENT_Role2SkillCount			=	ATTR_SETTLEMENT_Role2JumpMax + 1;		// 角色2主动技能释放次数
	public const int ATTR_SETTLEMENT_Role2SkillTimeMax			=	ATTR_SETTLEMENT_Role2SkillCount + 1;		// 角色2主动技能时间最大
	public const int ATTR_SETTLEMENT_Role2SkillTimeMin			=	ATTR_SETTLEMENT_Role2SkillTimeMax + 1;		// 角色2主动技能时间最小
	public const int ATTR_SETTLEMENT_Role2SkillMax				=	ATTR_SETTLEMENT_Role2SkillTimeMin + 1;		// 角色2主动技能范围
	public const int ATTR_SETTLEMENT_Role3SkillCount			=	ATTR_SETTLEMENT_Role2SkillMax + 1;		// 角色3主动技能释放次数
	public const int ATTR_SETTLEMENT_Role3SkillTimeMax			=	ATTR_SETTLEMENT_Role3SkillCount + 1;		// 角色3主动技能时间最大
	public const int ATTR_SETTLEMENT_Role3SkillTimeMin			=	ATTR_SETTLEMENT_Role3SkillTimeMax + 1;		// 角色3主动技能时间最小
	public const int ATTR_SETTLEMENT_Role3SkillTimeTotal		=	ATTR_SETTLEMENT_Role3SkillTimeMin + 1;		// 角色3主动技能时间总和
	public const int ATTR_SETTLEMENT_Role4SkillCount			=	ATTR_SETTLEMENT_Role3SkillTimeTotal + 1;		// 角色4主动技能释放次数
	public const int ATTR_SETTLEMENT_Role4SkillTimeMax			=	ATTR_SETTLEMENT_Role4SkillCount + 1;		// 角色4主动技能时间最大
	public const int ATTR_SETTLEMENT_Role4SkillTimeMin			=	ATTR_SETTLEMENT_Role4SkillTimeMax + 1;		// 角色4主动技能时间最小
	public const int ATTR_SETTLEMENT_Role4HealHPCount			=	ATTR_SETTLEMENT_Role4SkillTimeMin + 1;		// 角色4主动技能回复血量总次数
	public const int ATTR_SETTLEMENT_Role4HealHPMax				=	ATTR_SETTLEMENT_Role4HealHPCount + 1;		// 角色4主动技能回复血量最大
	public const int ATTR_SETTLEMENT_Role4HealHPMin				=	ATTR_SETTLEMENT_Role4HealHPMax + 1;		// 角色4主动技能回复血量最小
	public const int ATTR_SETTLEMENT_Role4HealHPTotal			=	ATTR_SETTLEMENT_Role4HealHPMin + 1;		// 角色4主动技能回复血量总和
	/// <summary>
	/// StageCount is 253; in-level item counts 1 to 5 are 254 to 258.
	/// </summary>
	public const int ATTR_SETTLEMENT_StageCount					=	ATTR_SETTLEMENT_Role4HealHPTotal + 1;		// 播放阶段总次数
	public const int ATTR_SETTLEMENT_IngameItemCount1			=	ATTR_SETTLEMENT_StageCount + 1;		// 关卡内道具1使用次数
	public const int ATTR_SETTLEMENT_IngameItemCount2			=	ATTR_SETTLEMENT_IngameItemCount1 + 1;		// 关卡内道具2使用次数
	public const int ATTR_SETTLEMENT_IngameItemCount3			=	ATTR_SETTLEMENT_IngameItemCount2 + 1;		// 关卡内道具3使用次数
	public const int ATTR_SETTLEMENT_IngameItemCount4			=	ATTR_SETTLEMENT_IngameItemCount3 + 1;		// 关卡内道具4使用次数
	public const int ATTR_SETTLEMENT_IngameItemCount5			=	ATTR_SETTLEMENT_IngameItemCount4 + 1;		// 关卡内道具5使用次数
	/// <summary>
	/// Client end time 259, server round time 260, client round time 261 and server base score 262.
	/// </summary>
	public const int ATTR_SETTLEMENT_ClientEndTime				=	ATTR_SETTLEMENT_IngameItemCount5 + 1;		// 客户端关卡结束时间戳
	public const int ATTR_SETTLEMENT_RoundTimeUse				=	ATTR_SETTLEMENT_ClientEndTime + 1;		// 服务器关卡时间
	public const int ATTR_SETTLEMENT_ClientRoundTime				=	ATTR_SETTLEMENT_RoundTimeUse + 1;		// 客户端关卡时间
	public const int ATTR_SETTLEMENT_SvrBaseScore				=	ATTR_SETTLEMENT_ClientRoundTime + 1;		// 服务器关卡积分
	/// <summary>
	/// Client monster counts use the suffixes 1, 2, 3, 5 and 6, with no 4, at 263 to 267, so a
	/// suffix is not an offset.
	/// </summary>
	public const int ATTR_SETTLEMENT_ClientMonsterCount1		=	ATTR_SETTLEMENT_SvrBaseScore + 1;		// 可击打怪物击打次数
	public const int ATTR_SETTLEMENT_ClientMonsterCount2		=	ATTR_SETTLEMENT_ClientMonsterCount1 + 1;		// 击打怪物追击次数
	public const int ATTR_SETTLEMENT_ClientMonsterCount3		=	ATTR_SETTLEMENT_ClientMonsterCount2 + 1;		// 击打连击怪物击打次数
	public const int ATTR_SETTLEMENT_ClientMonsterCount5		=	ATTR_SETTLEMENT_ClientMonsterCount3 + 1;		// 搜集连击怪物击打次数
	public const int ATTR_SETTLEMENT_ClientMonsterCount6		=	ATTR_SETTLEMENT_ClientMonsterCount5 + 1;		// 光环攻击次数
	/// <summary>
	/// S1PowerBarAddMin1 (268) sits far from its Max, Total and Count at 101 to 103, so related
	/// statistics cannot be found by adjacency.
	/// </summary>
	public const int ATTR_SETTLEMENT_S1PowerBarAddMin1			=	ATTR_SETTLEMENT_ClientMonsterCount6 + 1;		// Min时半蓄力条增加值
	/// <summary>
	/// Total game time is 269 and added plus experience 270.
	/// </summary>
	public const int ATTR_SETTLEMENT_GAMETOTALTIME				=	ATTR_SETTLEMENT_S1PowerBarAddMin1 + 1;		// 总共运行游戏时间
	public const int ATTR_SETTLEMENT_ADDPLUSEXP					=	ATTR_SETTLEMENT_GAMETOTALTIME + 1;		// 累加Plus经验值
	public const int ATTR_SETTLEMENT_SINGLE_PUNCH_MAX_TIME		=	ATTR_SETTLEMENT_ADDPLUSEXP + 1;		// 单次跳跃产生的过程中，战士击打命中，处于Perfect区间最大值
	/// <summary>
	/// Per the existing note the Perfect range splits into (0, 0.5], (0.5, 1) and [1, 1.5], so a
	/// value of exactly 0.5 counts as the first part and 1 as the last.
	/// </summary>
	public const int ATTR_SETTLEMENT_SINGLE_PUNCH_MAX_RANGE		=	ATTR_SETTLEMENT_SINGLE_PUNCH_MAX_TIME + 1;		// 单次跳跃产生的过程中，战士击打命中，处于Perfect区间范围的长度，开头是（0，0.5】，中间是（0.5，1），结束是【1，1.5】
	public const int ATTR_SETTLEMENT_PUNCHPERFECTTOSLAUGHERMOD_TIME=	ATTR_SETTLEMENT_SINGLE_PUNCH_MAX_RANGE + 1;		// Punch Perfect触发收获期的时间
	/// <summary>
	/// Harvest maxima are 274 to 276.
	/// </summary>
	public const int ATTR_SETTLEMENT_SLAUGHERMOD_MAX_SCORE		=	ATTR_SETTLEMENT_PUNCHPERFECTTOSLAUGHERMOD_TIME + 1;		// 收获期最大得分统计
	public const int ATTR_SETTLEMENT_SLAUGHERMOD_MAX_KILLMONSTERNUM=	ATTR_SETTLEMENT_SLAUGHERMOD_MAX_SCORE + 1;		// 收获期最大怪物击杀量统计
	public const int ATTR_SETTLEMENT_SLAUGHERMOD_MAX_APPEARMONSTERNUM=	ATTR_SETTLEMENT_SLAUGHERMOD_MAX_KILLMONSTERNUM + 1;		// 收获期最大怪物出现量统计
	public const int ATTR_SETTLEMENT_COLLECTQTEITEM_NUM		=	ATTR_SETTLEMENT_SLAUGHERMOD_MAX_APPEARMONSTERNUM + 1;		// 金币收集物QTE数量统计
	public const int ATTR_SETTLEMENT_SINGLEQTE_MAX_SCORE		=	ATTR_SETTLEMENT_COLLECTQTEITEM_NUM + 1;		// 单次QTE最大分数
	public const int ATTR_SETTLEMENT_SINGLEQTE_MAX_MONEY		=	ATTR_SETTLEMENT_SINGLEQTE_MAX_SCORE + 1;		// 单次QTE最大游戏币值
	/// <summary>
	/// PETTECH_ID is 280, with the interval min and max times at 281 and 282.
	/// </summary>
	public const int ATTR_SETTLEMENT_PETTECH_ID					=	ATTR_SETTLEMENT_SINGLEQTE_MAX_MONEY + 1;			// 珍宝技能ID统计
	public const int ATTR_SETTLEMENT_PETTECH_INTERN_MIN_TIME	=	ATTR_SETTLEMENT_PETTECH_ID + 1;
	public const int ATTR_SETTLEMENT_PETTECH_INTERN_MAX_TIME	=	ATTR_SETTLEMENT_PETTECH_INTERN_MIN_TIME + 1;		//    ATTR_28_P1_1_AC1_UseT_g_m_a  60	珍宝技能生效最小时间
	public const int ATTR_SETTLEMENT_MAX_CONSISJMP_NUM		=	ATTR_SETTLEMENT_PETTECH_INTERN_MAX_TIME + 1;		// 最大连跳次数
	public const int ATTR_SETTLEMENT_FIRESPRIT_NUM			=	ATTR_SETTLEMENT_MAX_CONSISJMP_NUM + 1;		// 火焰精灵吸引到的连击数目
	public const int ATTR_SETTLEMENT_PETSKILLMAX_RANGE		=	ATTR_SETTLEMENT_FIRESPRIT_NUM + 1;		// 珍宝技能生效最大范围
	public const int ATTR_SETTLEMENT_PETSKILLLAST_TIME		=	ATTR_SETTLEMENT_PETSKILLMAX_RANGE + 1;		// 珍宝技能持续时间
	public const int ATTR_SETTLEMENT_GOODSBUFF_DISTANCE		=	ATTR_SETTLEMENT_PETSKILLLAST_TIME + 1;		// 宠物隐身术，生效的飞行距离
	public const int ATTR_SETTLEMENT_TURNSPIRIT_NUM			=	ATTR_SETTLEMENT_GOODSBUFF_DISTANCE + 1;		// 狐灵吸引到的前方鬼火数量
	public const int ATTR_SETTLEMENT_CROSSAIRWALL_NUM		=	ATTR_SETTLEMENT_TURNSPIRIT_NUM + 1;		// 粉太狼准星生效到团圆堡垒的个数
	public const int ATTR_SETTLEMENT_MAX_SPEED_NUM			=	ATTR_SETTLEMENT_CROSSAIRWALL_NUM + 1;		// 珍宝得到的飞得最快的时间统计
	public const int ATTR_SETTLEMENT_INVINCEKILL_NUM		=	ATTR_SETTLEMENT_MAX_SPEED_NUM + 1;		// 珍宝带动的隐身秒杀的数量
	public const int ATTR_SETTLEMENT_INVINCEBUFF_NUM		=	ATTR_SETTLEMENT_INVINCEKILL_NUM + 1;		// 珍宝赋予的隐身BUFF的次数统计
	public const int ATTR_SETTLEMENT_INVINCEKILL_LAST_TIME	=	ATTR_SETTLEMENT_INVINCEBUFF_NUM + 1;		// 珍宝所带的隐身秒杀BUFF维持的时间
	public const int ATTR_SETTLEMENT_INTERVALJMP_MIN_NUM	=	ATTR_SETTLEMENT_INVINCEKILL_LAST_TIME + 1;		// 隔夜猪带来的跳起来的最小时间
	/// <summary>
	/// 295 and 296 are placeholders that still take their places in the chain.
	/// </summary>
	public const int ATTR_SETTLEMENT_COLLIDEOPENKILLMONSTER_NUM				=	ATTR_SETTLEMENT_INTERVALJMP_MIN_NUM + 1; //统计值占位符
	public const int ATTR_SETTLEMENT_COLLIDECLOSEKILLMONSTER_NUM=	ATTR_SETTLEMENT_COLLIDEOPENKILLMONSTER_NUM + 1; //统计值占位符
	public const int ATTR_SETTLEMENT_HURT_COLLIDE_NUM		=	ATTR_SETTLEMENT_COLLIDECLOSEKILLMONSTER_NUM + 1; // 出生点撞击扣血统计值
	public const int ATTR_SETTLEMENT_REVIVE_NO_HURT_TIME	=	ATTR_SETTLEMENT_HURT_COLLIDE_NUM + 1; // 复活之后10秒
	/// <summary>
	/// The real finish time is 299 and the message send time 300.
	/// </summary>
	public const int ATTR_SETTLEMENT_GAME_REAL_FINISH_TIME	=	ATTR_SETTLEMENT_REVIVE_NO_HURT_TIME + 1; // 本局真实结束时的结算服务器时间
	public const int ATTR_SETTLEMENT_MSG_SEND_TIME			=	ATTR_SETTLEMENT_GAME_REAL_FINISH_TIME + 1; // 协议包发送时at时间戳
	public const int ATTR_SETTLEMENT_QTE_EVAL_GRADE			=	ATTR_SETTLEMENT_MSG_SEND_TIME + 1; // QTE评级统计
	public const int ATTR_SETTLEMENT_JMP_MAX_HEIGHT			=	ATTR_SETTLEMENT_QTE_EVAL_GRADE + 1;// 最大跳跃高度统计
	public const int ATTR_SETTLEMENT_TWO_CONSIST_JMP_MAX_HEIGHT =	ATTR_SETTLEMENT_JMP_MAX_HEIGHT + 1;// 最大二连跳高度统计	// 最大二连跳高度要与最大跳跃高度对比
	public const int ATTR_SETTLEMENT_GOLDPIG_MONEY				=	ATTR_SETTLEMENT_TWO_CONSIST_JMP_MAX_HEIGHT + 1;// 金猪获得的游戏币增益统计
	public const int ATTR_SETTLEMENT_LOCKSCREEN_LOSS_TIME		=   ATTR_SETTLEMENT_GOLDPIG_MONEY + 1;//总共运行游戏时间(断网损失)
	public const int ATTR_SETTLEMENT_PET_PULL_PLAYER_CNT		=   ATTR_SETTLEMENT_LOCKSCREEN_LOSS_TIME + 1;//珍宝拉兄弟的吸引数量
    /// <summary>
    /// USE_FRIENDRELAY is 307 and FALL_PITHOLE 308, the last named attributes.
    /// </summary>
    public const int ATTR_SETTLEMENT_USE_FRIENDRELAY            =   ATTR_SETTLEMENT_PET_PULL_PLAYER_CNT + 1; // 改局是否使用友情技能上场
    public const int ATTR_SETTLEMENT_FALL_PITHOLE               =   ATTR_SETTLEMENT_USE_FRIENDRELAY + 1; // 玩家落入深坑次数统计
	/// <summary>
	/// One past the last attribute: 308 + 1 = 309. Named IDs run 1 to 308 except 6, and a table
	/// indexed by attribute ID needs 309 entries.
	/// </summary>
	public const int ATTR_SETTLEMENT_MAX						=	ATTR_SETTLEMENT_FALL_PITHOLE+1;		// 用于表示属性类型的总数


	// 珍宝单关结算相关属性ID
	public const int ATTR_SETTLEMENT_THROUGHLEVEL_INVALID_ID					=	0;							// 无效属性
	public const int ATTR_SETTLEMENT_THROUGHLEVEL_SEQUENCE						=	ATTR_SETTLEMENT_THROUGHLEVEL_INVALID_ID + 1;			// 单关序号
	public const int ATTR_SETTLEMENT_THROUGHLEVEL_IS_REACH_END					=	ATTR_SETTLEMENT_THROUGHLEVEL_SEQUENCE + 1;		// 是否到终点
	public const int ATTR_SETTLEMENT_THROUGHLEVEL_REMAIN_HP						=	ATTR_SETTLEMENT_THROUGHLEVEL_IS_REACH_END + 1;			// 剩余HP
	/// <summary>
	/// The three single-level attributes are 1 to 3, so MAX is 4.
	/// </summary>
	public const int ATTR_SETTLEMENT_THROUGHLEVEL_MAX							=	ATTR_SETTLEMENT_THROUGHLEVEL_REMAIN_HP + 1;		// 珍宝相关属性的最大值


	// 珍宝单关结算状态
	public const int FINISH						=	0;				// 完成
	public const int INGAME						=	1;				// 对局中

	// 每局响应游戏种类
	public const int CS_CLASSICAL_LEVEL_MODEL						=	0;	// 经典跑酷
	public const int CS_THROUGH_LEVEL_MODEL							=	1;	// 经典闯关

	// 结算信息生效类型
	public const int INVALIDTYPE							=	0;					// 无效属性
	public const int PRECIOUSADDITION						=	1;					// 珍宝增益
	public const int PROPADDITION							=	2;					// 道具增益
	public const int PLAYERROLETECHADDITION					=	3;					//角色技能评价增益
	public const int PLAYERROLELEVELADDITION				=	4;					//角色进阶增益
	public const int PLAYERPETADDITION						=	5;					// 宠物通关评价增益
	public const int PLAYERADDITION							=	6;					//玩家通关评价增益
	public const int COLLECTITEMEVAL						=	7;					// 采集物评价
	public const int MONSTERKILL							=	8;					// 怪物评价
	public const int ACTIVITYEVAL							=	9;					// 活动增益
	public const int QQVIPADDITION							=	10;					// QQ会员加成
	public const int FRIENDRELAYADDITION					=	11;					// 友情技能加成


	// 结算评分类型
	public const int OBJINVALIDTYPE							=	0;					// 无效属性
	public const int IDIP_ACT_Gold							=	1;					// 获得游戏中的游戏币
	public const int IDIP_ACT_CollectItem					=	2;					// 采集物分值
	public const int IDIP_ACT_KillMonsterScore				=	3;					// 怪物分值
	public const int IDIP_ACT_LevelGetExp					=	4;					// 账户级别经验值
	public const int IDIP_ACT_DropItem						=	5;					// IDIP 掉落道具加成
	public const int IDIP_ACT_HeartRcvrTime					=	6;					// IDIP 体力加速时间概率
	public const int IDIP_ACT_LOGINAWARD					=	7;					// IDIP 赠送登录游戏币和珍币
	public const int IDIP_ACT_BUYMONEYAWARD					=	8;					// IDIP 直接赠送游戏币
	public const int IDIP_ACT_BUYPROPAWARD					=	9;					// IDIP 赠送道具





	// 自己的任务内容定义
	public const int CS_CONTENT_INDEX						=	0;			// 还有几个感叹号未处理
	public const int CS_CONTENT_FULL						=	1;			// 将完整数值填入

	// 附件相关类型
	public const int CS_ATTACHMENT_NONE						=	0;			// 非法
	public const int CS_ATTACHMENT_HEART					=	1;			// 体力
	public const int CS_ATTACHMENT_COIN						=	2;			// 游戏币
	public const int CS_ATTACHMENT_DIAMOND					=	3;			// 珍币
	public const int CS_ATTACHMENT_PRECIOUS					=	4;			// 珍宝
	public const int CS_ATTACHMENT_PROP						=	5;			// 道具
	public const int CS_ATTACHMENT_ROLE						=	6;			// 角色
	public const int CS_ATTACHMENT_PET						=	7;			// 宠物
	public const int CS_ATTACHMENT_OVERFLOW					=	8;			// 包裹溢出

	// 邮件附件状态
	public const int CS_MAIL_ATTACHMENT_NO_EXTRACT			=	0;			// 未提取
	public const int CS_MAIL_ATTACHMENT_EXTRACT				=	1;			// 已提取
	public const int CS_MAIL_ATTACHMENT_NONE				=	2;			// 无附件

	// 排行榜类型定义
	public const int RANKTYPE_NORMAL						=	0;			// 常规
	public const int CS_RANKTYPE_CUR_NUM					=	1;			// 当期
	public const int CS_RANKTYPE_MAX_NUM					=	3;			// 排行榜的总数量

	// 排行榜周期刷新类型
	public const int RANKREFRESHTYPE_PERWEEK				=	0;			// 每周日1点刷新

	// 成就等级
	public const int CS_ACHIEVEMENT_LEVEL_1					=	1;			// 成就等级1
	public const int CS_ACHIEVEMENT_LEVEL_2					=	2;			// 成就等级2
	public const int CS_ACHIEVEMENT_LEVEL_3					=	3;			// 成就等级3
	public const int CS_ACHIEVEMENT_LEVEL_4					=	4;			// 成就等级4

    // 角色的稀有度级别
	public const int CS_ROLE_RARITY_C					=    1;			// 角色稀有度为C
	public const int CS_ROLE_RARITY_B					=    2;			// 角色稀有度为B
	public const int CS_ROLE_RARITY_A					=    3;			// 角色稀有度为A
	public const int CS_ROLE_RARITY_S					=    4;			// 角色稀有度为S
	public const int CS_ROLE_RARITY_SS					=    5;			// 角色稀有度为SS
	public const int CS_ROLE_RARITY_MAX			        =    6;			// 角色稀有度的最大值

	// GM命令类型
	public const int CS_GMCOMMAND_PLAYERRESET				=	1;			// 重置玩家
	public const int CS_GMCOMMAND_DAILYQUESTDELIVER			=	2;			// 投放每日任务
	public const int CS_GMCOMMAND_ADDMONEY					=	3;			// 增加游戏币
	public const int CS_GMCOMMAND_ADDDIAMOND				=	4;			// 增加珍币
	public const int CS_GMCOMMAND_PLAYER_LEVELUP			=	5;			// 账户升级或者降级
	public const int CS_GMCOMMAND_ADDEXP					=	6;			// 增加账号经验
	public const int CS_GMCOMMAND_SENDMEHEART				=	7;			// 送爱心给自己
	public const int CS_GMCOMMAND_SET_ROLELEVEL		    	=	8;			// 管理员设置角色等级
	public const int CS_GMCOMMAND_DATA_CHECK		    	=	9;			// 数据校验工具
	public const int CS_GMCOMMAND_SET_PETLEVEL		    	=	10;			// 管理员设置珍宝等级
	public const int CS_GMCOMMAND_ADD_PETCHIP		    	=	11;			// 管理员添加珍宝碎片
	public const int CS_GMCOMMAND_ADD_PRECIOUSCHIP		    =	12;			// 管理员添加角色碎片
	public const int CS_GMCOMMAND_ADD_PRECIOUS			    =	13;			// 管理员添加珍宝
	public const int CS_GMCOMMAND_SET_CTRLDATA				=	14;			// 管理员设置控制数据
	public const int CS_GMCOMMAND_SET_CURMAINQUEST			=	15;			// 管理员设置当前主线任务
	public const int CS_GMCOMMAND_UNLOCK_THROUGHLEVEL		=	16;			// 管理员设置单关解锁

	// 关卡状态设置条件
	public const int CS_SETCOND_MONEY				=	1;					// 设置游戏币
	public const int CS_SETCOND_HEART				=	2;					// 设置体力
	public const int CS_SETCOND_ROLE				=	3;					// 设置角色
	public const int CS_SETCOND_PET					=	4;					// 设置珍宝
	public const int CS_SETCOND_SKILL				=	5;					// 设置技能
	public const int CS_SETCOND_PROP				=	6;					// 设置道具
	public const int CS_SETCOND_PRECIOUSEQUIPBOX	=	7;					// 设置已装备珍宝
	public const int CS_SETCOND_PRECIOUSPACKAGE		=	8;					// 设置带解锁珍宝
	public const int CS_SETCOND_ACHIEVEMENT			=	9;					// 设置成就
	public const int CS_SETCOND_PLAYERLEVEL			=	10;					// 设置账号等级
	public const int CS_SETCOND_PLAYEREXP			=	11;					// 设置账号级别经验
	public const int CS_SETCOND_ACTIVEVALUE			=	12;					// 设置活跃度
	public const int CS_SETCOND_QUEST				=	13;					// 设置当前任务
	public const int CS_SETCOND_ACCUMULATEPLAYCNT	=	14;					// 设置游戏累积局数
	public const int CS_SETCOND_ACCUMULATESCORE		=	15;					// 设置累积得分
	public const int CS_SETCOND_ACCUMULATEMONEY		=	16;					// 设置累积游戏币
	public const int CS_SETCOND_ACCUMULATEDISTANCE	=	17;					// 设置累积飞行距离
	public const int CS_SETCOND_ACTIVITYLIST		=	18;					// 设置活动列表
	public const int CS_SETCOND_LEVELSTATUS			=	19;					// 设置关卡状态
	public const int CS_SETCOND_MATERIALPACKAGE		=	20;					// 设置材料包裹
	public const int CS_SETCOND_THROUGHLEVELINFO	=	21;					// 设置单关信息
	public const int CS_SETCOND_CURWEEKTOPSCORE		=	22;					// 设置玩家本周审计任务分数
	public const int CS_SETCOND_LASTWEEKTOPSCORE	=	23;					// 设置玩家上周排行榜分数
	public const int CS_SETCOND_LASTWEEKRANK		=	24;					// 设置上周排名
	public const int CS_SETCOND_HISTORYTOPSCORE		=	25;					// 设置历史最高分
	public const int CS_SETCOND_DIAMOND		=	26;					// 设置珍币








	// 错误信息的类型的定义
	public const int CS_ERR_LEVEL_DATA_ERR							=	9999;	// 数据错误
	/// <summary>
	/// Prop checks are 10001 to 10007.
	/// </summary>
	public const int CS_ERR_LEVEL_PROP_EXTRAHP						=	10001;	// 道具增加额外血量
	public const int CS_ERR_LEVEL_PROP_DOUBLEEXP					=	10002;	// 道具双倍经验
	public const int CS_ERR_LEVEL_PROP_TIMEDELAY					=	10003;	// 道具时间延长
	public const int CS_ERR_LEVEL_PROP_STARTSPRINT					=	10004;	// 道具开局冲刺
	public const int CS_ERR_LEVEL_PROP_RELAY						=	10005;	// 道具复制体力
	public const int CS_ERR_LEVEL_PROP_DATAVALID					=	10006;	// 道具数据是否有效
	public const int CS_ERR_LEVEL_PROP_REVIVE						=	10007;	// 道具重生
	/// <summary>
	/// Role checks are 20001 to 20013.
	/// </summary>
	public const int CS_ERR_LEVEL_ROLE_VALID						=	20001;	// 角色数据是否有效
	public const int CS_ERR_LEVEL_ROLE_SKILL_SUPER_PUNCH			=	20002;	// 角色技能击扁
	public const int CS_ERR_LEVEL_ROLE_SKILL_THROWBOMB				=	20003;	// 角色技能投掷炸弹
	public const int CS_ERR_LEVEL_ROLE_SKILL_SPLIT					=	20004;	// 角色技能分身
	public const int CS_ERR_LEVEL_ROLE_SKILL_DEATH					=	20005;	// 角色技能死神
	public const int CS_ERR_LEVEL_ROLE_SKILL_REVIVE					=	20006;	// 角色技能复活
	public const int CS_ERR_LEVEL_ROLE_SKILL_JMP					=	20007;	// 角色技能跳跃
	public const int CS_ERR_LEVEL_ROLE_SKILL_GAMECHG				=	20008;	// 角色技能无敌
	public const int CS_ERR_LEVEL_ROLE_SKILL_BAT					=	20009;	// 角色技能蝙蝠术
	public const int CS_ERR_LEVEL_ROLE_SKILL_PUNCH					=	20010;	// 角色技能战士击打
	public const int CS_ERR_LEVEL_ROLE_SKILL_GOLDFLOWER				=	20011;	// 角色技能种金币
	public const int CS_ERR_LEVEL_ROLE_SKILL_GOLDBOMB				=	20012;	// 角色技能金币炸弹
	public const int CS_ERR_LEVEL_ROLE_SKILL_BLOOD					=	20013;	// 角色技能编制吸血
	/// <summary>
	/// Monster checks are 30001 to 30004.
	/// </summary>
	public const int CS_ERR_LEVEL_MONSTER_SCORE						=	30001;	// 怪物分数不符合规范
	public const int CS_ERR_LEVEL_MONSTER_NUM_VALID					=	30002;	// 怪物数量不符合规范
	public const int CS_ERR_LEVEL_MONSTER_NUM_CONSISTENCY			=	30003;	// 怪物数量不一致
	public const int CS_ERR_LEVEL_MONSTER_GOLDBIG					=	30004;	// 怪物巨会币不符合规范
	/// <summary>
	/// Collectable checks are 40001 to 40016, the largest group.
	/// </summary>
	public const int CS_ERR_LEVEL_COLLECT_SCORE						=	40001;	// 采集物分数不符合规范
	public const int CS_ERR_LEVEL_COLLECT_SILVER					=	40002;	// 采集物分数不符合规范
	public const int CS_ERR_LEVEL_COLLECT_GOLD						=	40003;	// 采集物分数不符合规范
	public const int CS_ERR_LEVEL_COLLECT_BIGGOLD					=	40004; 	// 采集物分数不符合规范
	public const int CS_ERR_LEVEL_COLLECT_EXP						=	40005;	// 采集物分数不符合规范
	public const int CS_ERR_LEVEL_COLLECT_GAIN_NUM					=	40006;	// 采集物实际获得数量不符合规范
	public const int CS_ERR_LEVEL_COLLECT_TOTAL_NUM					=	40007;	// 采集物总数数量不符合规范
	public const int CS_ERR_LEVEL_COLLECT_SILVER_APPEAR_NUM			=	40008;	// 采集物小银币数量不符合规范
	public const int CS_ERR_LEVEL_COLLECT_GOLD_APPEAR_NUM			=	40009;	// 采集物金币数量不符合规范
	public const int CS_ERR_LEVEL_COLLECT_BIGGOLD_APPEAR_NUM		=	40010;	// 采集物巨会币数量不符合规范
	public const int CS_ERR_LEVEL_COLLECT_YELLOWSPIRIT_APPEAR_NUM	=	40011;	// 采集物鬼火个数不符合规范
	public const int CS_ERR_LEVEL_COLLECT_LITTLEWIZARD_APPEAR_NUM	=	40012;	// 采集物小精灵数量不符合规范
	public const int CS_ERR_LEVEL_COLLECT_MONEYBAG_APPEAR_NUM		=	40013;	// 采集物钱罐数量不符合规范
	public const int CS_ERR_LEVEL_COLLECT_ITEM_APPEAR_NUM			=	40014; 	// 采集物道具数量不符合规范
	public const int CS_ERR_LEVEL_COLLECT_AIRWALL_APPEAR_NUM		=	40015;	// 采集物空气墙数量不符合规范
	public const int CS_ERR_LEVEL_COLLECT_GAIN_EXTRA_NUM			=	40016;	// QTE数量额外加的不符合规范
	public const int CS_ERR_LEVEL_QTE_SEQ_MONEY						=	50001;	// QTE数据中游戏币分值不符合规范
	public const int CS_ERR_LEVEL_TWOJMP_SCORE						=	60001;	// 二连跳得分不符合规范
	public const int CS_ERR_LEVEL_TECHKILL_SCORE					=	70001;	// 角色技能击杀分值不符合规范
	public const int CS_ERR_LEVEL_TECHKILL_NUM						=	70002;	// 角色技能击杀数量不符合规范
	public const int CS_ERR_LEVEL_TECHKILL_RELEASE					=	70003;	// 角色技能释放不符合规范
	public const int CS_ERR_LEVEL_PUNCHPERFECT_SCORE				=	80001;	// 战士击打Perfect分数不符合规范
	public const int CS_ERR_LEVEL_PUNCHPERFECT_SEQ					=	80002;	// 战士击打Perfect次数不符合规范
	public const int CS_ERR_LEVEL_PUNCHPERFECT_NUM					=	80003;	// 战士击打PERFECT产生的次数超过了该局PUNCH的总次数
	public const int CS_ERR_LEVEL_PUNCH_NUM							=	80004;	// 战士击打造成的击杀次数不对 也与PUNCHPERFECT配合	// 刷机经常不安静，导致对局谎报没有PERFECT但是产生了PERFECT击杀怪物
	/// <summary>
	/// Time checks use 90001 for speed-up and 90002 for slow-down.
	/// </summary>
	public const int CS_ERR_LEVEL_GAMETIME_SPEED					=	90001;	// 游戏时间加速情况
	public const int CS_ERR_LEVEL_GAMETIME_SLOW						=	90002;	// 游戏时间减速情况
	/// <summary>
	/// From the HP group on, codes have six digits: 100001 / 10000 = 10.
	/// </summary>
	public const int CS_ERR_LEVEL_HP_COLLIDE_DAMAGE					=	100001;	// 地面撞击回插伤害值
	public const int CS_ERR_LEVEL_HP_VALID							=	100002;	// HP数值合理性校验
	public const int CS_ERR_LEVEL_HP_COLLIDE_NUM					=	100003;	// HP数值合理性校验
	public const int CS_ERR_LEVEL_HP_NOHURT_TIME					=	100004;	// 复活之后10秒
	public const int CS_ERR_LEVEL_HP_COLLIDE_HURT					=	100005;	// 撞击地面的时候不扣血
	/// <summary>
	/// Pet checks are 110001 to 110011.
	/// </summary>
	public const int CS_ERR_LEVEL_PET_VALID							=	110001;	// 怪物蛇数据合理性校验
	public const int CS_ERR_LEVEL_PET_SKILL_EXTRAEARN				=	110002;	// 波利增加金钱数量校验
	public const int CS_ERR_LEVEL_PET_SKILL_EXTRAADDSCORE			=	110003;	// 凯文增加分数校验
	public const int CS_ERR_LEVEL_PET_SKILL_SLOWDOWNHPCOST			=	110004;	// 墨西度时血量损失统计校验
	public const int CS_ERR_LEVEL_PET_SKILL_FREEREVIVE				=	110005;	// 可可无敌校验
	public const int CS_ERR_LEVEL_PET_SKILL_DESTROYMST				=	110006;	// 小小击倒怪物校验
	public const int CS_ERR_LEVEL_PET_SKILL_CREATELVLITEM			=	110007;	// 伊蒂提示校验
	public const int CS_ERR_LEVEL_PET_SKILL_CREATERUNNINGLVLITEM	=	110008;	// 安琪拉提示校验
	public const int CS_ERR_LEVEL_PET_ABILITY_EXTRAEARN				=	110009;	// 珍宝技能能力统计
	public const int CS_ERR_LEVEL_PET_ABILITY_MAGICKEY				=	110010;	// 珍宝技能能力统计
	public const int CS_ERR_LEVEL_PET_ABILITY_LOCKHP				=	110011;	// 珍宝技能能力统计
	/// <summary>
	/// Buff checks are 120001 to 120008.
	/// </summary>
	public const int CS_ERR_LEVEL_BUFF_MAGNETIC_TIME				=	120001; // 磁铁BUFF的持续时间与道具持续时间不符
	public const int CS_ERR_LEVEL_BUFF_GOODS_TIME					=	120002; // 太阳猪BUFF的持续时间与道具持续时间不符
	public const int CS_ERR_LEVEL_BUFF_INVINCEKILL_TIME				=	120003; // 隐身BUFF的持续时间与道具持续时间不符
	public const int CS_ERR_LEVEL_BUFF_SPIRIT_TIME					=	120004; // 鬼火BUFF的持续时间与道具持续时间不符
	public const int CS_ERR_LEVEL_BUFF_WEAPONBLESS_TIME				=	120005; // 怪物全杀掉BUFF的持续时间与道具持续时间不符
	public const int CS_ERR_LEVEL_BUFF_NOINVINCEKILL_TIME			=	120006; // 隔夜猪BUFF的持续时间与道具持续时间不符
	public const int CS_ERR_LEVEL_BUFF_MAGNETIC_NUM					=	120007; // 磁铁BUFF开启次数
	public const int CS_ERR_LEVEL_BUFF_NOINVINCEKILL_NUM			=	120008; // 隔夜猪BUFF开启次数
    /// <summary>
    /// 130001 opens group 13 with a single code.
    /// </summary>
    public const int CS_ERR_LEVEL_PRECIOUS_VALID					=	130001; // 珍宝数据是否有效






	// 引导相关
	public const int CS_COMMON_GUIDE						=	0;			// 新手引导
	public const int CS_ROLE_GUIDE							=	1;			// 角色特有引导
	public const int CS_SYSTEM_GUIDE						=	2;			// 系统引导

	// 引导类型
	public const int CS_BASIC_GUIDE_FLAG					=	0;			// 主引导
	public const int CS_EJECT_GUIDE_FLAG					=	1;			// 鸡蛋道具引导
	public const int CS_STROP_GUIDE_FLAG					=	2;			// 大地刷引导
	public const int CS_FLOWER_GUIDE_FLAG					=	3;			// 宝石引导
	public const int CS_FLYING_AXE_GUIDE_FLAG				=	4;			// 飞斧引导
	public const int CS_GOLD_BAG_GUIDE_FLAG					=	5;			// 钱袋子引导
	public const int CS_THORN_GUIDE_FLAG					=	6;			// 荆棘引导
	public const int CS_SHACKLE_GUIDE_FLAG					=	7;			// 镣铐引导
	public const int CS_PURSE_GUIDE_FLAG					=	8;			// 钱罐引导
	public const int CS_RANDOMENTITYSET_QTE_FLAG		    =	9;			// 随机实体集引导
	public const int CS_MAX_GUIDE_FLAG						=	10;			// 引导标志最大值

	// 引导是否需要
	public const int CS_NEED_GUIDE							=	0;			// 引导需要展现
	public const int CS_DONT_NEED_GUIDE						=	1;			// 引导不需要展现

	// 宠物碎片
    public const int CS_NORMAL_CHIP_NUM						=	0;			// 正常获得的碎片
    public const int CS_MAX_CHIP_NUM_TODAY					=	1;			// 当日通过碎片转换得到的碎片
    public const int CS_MAX_CHIP_NUM_TOTAL					=	2;			// 累积通过碎片转换得到的碎片

	// 协议ID枚举定义
    #region 协议定义

    // 账户相关
    public const int CSMSG_ACCOUNT_LOGIN_REQ                        = 1000;             // 帐户登录请求
    public const int  SCMSG_ACCOUNT_LOGIN_RSP                       = 1001;             // 帐户登录响应
    public const int CSMSG_OPENAUTH_REPORT_REQ                      = 1002;             // 账户登录鉴权上报请求
    public const int  SCMSG_OPENAUTH_REPORT_RSP                     = 1003;             // 账户登录鉴权上报响应
	public const int CSMSG_ACCOUNT_LOGOUT_REQ						= 1004;				// 账户退出登录请求

	// 角色相关
	public const int CSMSG_ROLE_UPDATE_REQ							=	1010;			// 刷新角色
	public const int	SCMSG_ROLE_UPDATE_RSP						=	1011;			// 角色信息刷新（不用返回）
	public const int CSMSG_ROLE_SELECT_REQ							=	1012;			// 选择角色
	public const int	SCMSG_ROLE_SELECT_RSP						=	1013;			// 选择角色的返回
	public const int CSMSG_ROLE_BUY_REQ								=	1014;			// 角色购买请求
	public const int	SCMSG_ROLE_BUY_RSP							=	1015;			// 角色购买响应
	public const int CSMSG_ROLE_SET_RELAY_REQ						=	1016;			// 更改角色友情技能状态信息
	public const int	SCMSG_ROLE_SET_RELAY_RSP					=	1017;			//  更改角色友情技能状态信息
	public const int CSMSG_ROLE_EVOLVE_REQ							=	1018;			// 角色进化请求
	public const int	SCMSG_ROLE_EVOLVE_RSP						=	1019;			// 角色进化响应
	/// <summary>
	/// 1020 is a notification without a request, which shifts the next pair to 1021 and 1022.
	/// </summary>
	public const int	SCMSG_ROLE_ABILITY_AWARD_NTF				=	1020;			// 角色能力觉醒通知包
	public const int CSMSG_SET_NOT_SHOW_ABILITY_AWARD_REQ			=	1021;			// 角色能力觉醒展示开关请求
	public const int	SCMSG_SET_NOT_SHOW_ABILITY_AWARD_RSP		=	1022;			// 角色能力觉醒展示开关响应

	// 技能相关
	public const int CSMSG_SKILL_UPGRADE_REQ						=	1026;			// 技能升级请求
	public const int	SCMSG_SKILL_UPGRADE_RSP						=	1027;			// 技能升级响应

	// 道具相关
	public const int CSMSG_PROP_BUY_REQ								=	1030;			// 购买道具请求
	public const int	SCMSG_PROP_BUY_RSP							=	1031;			// 购买道具响应
	/// <summary>
	/// Notifications such as 1032 arrive without a request.
	/// </summary>
	public const int		SCMSG_PROP_ADD_NOTIFY					=	1032;			// 道具日常增加操作的返回

	// 珍宝相关
	public const int CSMSG_PRECIOUS_CHEST_REQ						=	1040;			// 珍宝小铺子请求
	public const int	SCMSG_PRECIOUS_CHEST_RSP					=	1041;			// 珍宝小铺子响应
	public const int CSMSG_PRECIOUS_UPGRADE_REQ						=	1042;			// 珍宝升级请求
	public const int	SCMSG_PRECIOUS_UPGRADE_RSP					=	1043;			// 珍宝升级响应
	public const int CSMSG_PRECIOUS_UNLOCK_SLOT_REQ					=	1044;			// 珍宝解锁槽位请求
	public const int	SCMSG_PRECIOUS_UNLOCK_SLOT_RSP				=	1045;			// 珍宝解锁槽位响应
	public const int CSMSG_PRECIOUS_EQUIP_REQ						=	1046;			// 珍宝装备请求
	public const int	SCMSG_PRECIOUS_EQUIP_RSP					=	1047;			// 珍宝装备响应
	public const int CSMSG_PRECIOUS_SELL_REQ						=	1048;			// 出售珍宝请求
	public const int	SCMSG_PRECIOUS_SELL_RSP						=	1049;			// 出售珍宝响应
	public const int CSMSG_PRECIOUS_PACKAGE_ENLARGE_REQ				=	1050;			// 珍宝背包扩充请求
	public const int	SCMSG_PRECIOUS_PACKAGE_ENLARGE_RSP			=	1051;			// 珍宝背包扩充响应
	public const int CSMSG_PRECIOUS_UNEQUIP_REQ						=	1052;			// 珍宝卸下装备请求
	public const int	SCMSG_PRECIOUS_UNEQUIP_RSP					=	1053;			// 珍宝卸下装备响应
	/// <summary>
	/// Slot unlock notification 1054 comes after the unequip pair 1052 and 1053.
	/// </summary>
	public const int	SCMSG_PRECIOUS_UNLOCK_SLOT_NTF				=	1054;			// 珍宝解锁槽位通知包
	public const int CSMSG_GET_PRECIOUS_AWARD_REQ					=	1055;			// 珍宝技能奖励测试请求，类似刷机模拟玩，真实逻辑可能需要干扰用户，触发珍宝砍怪变武器
	public const int	SCMSG_GET_PRECIOUS_AWARD_RSP				=	1056;			// 珍宝技能奖励测试响应
	public const int	SCMSG_PRECIOUS_SKILL_AWARD_NTF				=	1057;			// 珍宝技能激活通知


	// 关系相关
	public const int CSMSG_RANKLIST_UPDATE_REQ						=	1060;			// 排行榜相关最新请求
	public const int	SCMSG_RANKLIST_UPDATE_RSP					=	1061;			// 排行榜刷新应答
	public const int CSMSG_RECEIVEHEART_SET_REQ						=	1062;			// 接收好友赠送爱心设置相关请求
	public const int	SCMSG_RECEIVEHEART_SET_RSP					=	1063;			// 接收好友赠送爱心设置相关响应
	public const int CSMSG_GET_FRIEND_DETAIL_REQ					=	1064;			// 社区相关额外信息提取
	public const int	SCMSG_GET_FRIEND_DETAIL_RSP					=	1065;			// 社区相关额外信息提取
	/// <summary>
	/// The server pushes notifications 1066, 1067, 1070, 1071 and 1074; 1072 and 1073 have no name
	/// here.
	/// </summary>
	public const int		SCMSG_FRIENDLIST_UPDATE_NTF				=	1066;			//	 社区增加好友了
	public const int		SCMSG_RANKWEEK_REFRESH_NTF				=	1067;			// 排行榜中周排行刷新安排提示
	public const int	CSMSG_IGNORE_FRIEND_REQ						=	1068;			// 关系忽略请求
	public const int	SCMSG_IGNORE_FRIEND_RSP						=	1069;			// 关系忽略请求
	public const int SCMSG_TOKENREFRESH_NTF							=	1070;			// 刷新token的请求
	public const int		SCMSG_LASTWEEKRANK_NTF					=	1071;			// 发送了上周结算的信息
	public const int		SCMSG_FRIENDS_OWN_AWARD_NTF				=	1074;			// 玩家战胜好友的奖励提示

	// 关卡相关
	public const int CSMSG_LEVEL_EVAL_REQ							=	1080;			// 关卡结算请求
	public const int	SCMSG_LEVEL_EVAL_RSP						=	1081;			// 关卡结算相关
	public const int CSMSG_LEVEL_START_REQ							=	1082;			// 关卡开始
	public const int	SCMSG_LEVEL_START_RSP						=	1083;			// 关卡开始
	public const int CSMSG_THROUGH_LEVEL_UNLOCK_REQ					=	1084;			// 珍宝单关解锁相关
	public const int	SCMSG_THROUGH_LEVEL_UNLOCK_RSP				=	1085;			// 珍宝单关解锁相关
	public const int CSMSG_THROUGH_LEVEL_KEY_BUY_REQ				=	1086;			// 珍宝单关扭蛋购买钥匙
	public const int	SCMSG_THROUGH_LEVEL_KEY_BUY_RSP				=	1087;			// 珍宝单关扭蛋购买钥匙
	public const int		SCMSG_THROUGH_LEVEL_REFRESH_NTF			=	1088;			// 珍宝单关刷新通知

	// 宠物相关
	public const int CSMSG_PET_BUY_REQ								=	1090;			// 购买宠物碎片请求
	public const int	SCMSG_PET_BUY_RSP							=	1091;			// 宠物购买响应
	public const int CSMSG_PET_SELECT_REQ							=	1092;			// 设置宠物上场请求
	public const int	SCMSG_PET_SELECT_RSP						=	1093;			// 设置宠物上场响应
	public const int CSMSG_PET_UPDATE_REQ							=	1094;			// 宠物信息刷新
	public const int	SCMSG_PET_UPDATE_RSP						=	1095;			// 宠物信息刷新响应
	public const int	CSMSG_PETCHIP_LOTTERY_REQ					=	1096;			// 珍宝碎片彩蛋抽取
	public const int	SCMSG_PETCHIP_LOTTERY_RSP					=	1097;			// 珍宝碎片彩蛋响应

	// 支付相关
	public const int CSMSG_PAY_BUY_REQ								=	1100;			// 购买珍币（直接使用的珍币）
	public const int	SCMSG_PAY_BUY_RSP							=	1101;			// 购买珍币的响应
	public const int CSMSG_RECHARGE_REQ								=	1102;			// 充值珍币（再进行珍币的购买）
	public const int 	SCMSG_RECHARGE_RSP							=	1103;			// 充值珍币的响应
	public const int	CSMSG_DIAMONDREQUERY_REQ					=	1104;			// 同步请求珍币情况
	public const int	SCMSG_DIAMONDREQUERY_RSP					=	1105;			// 同步请求珍币情况

	// GM相关
	public const int CSMSG_GMCOMMAND_REQ							=	1110;			// GM命令
	public const int	SCMSG_GMCOMMAND_RSP							=	1111;			// GM命令


	// 体力相关
	public const int		SCMSG_HEART_ADD_RSP						=	1201;			// 体力增加
	public const int	CSMSG_HEART_CONSUME_REQ						=	1202;			// 体力消耗请求
	public const int	SCMSG_HEART_CONSUME_RSP						=	1203;			// 体力扣除真实响应
	public const int		SCMSG_HEART_ADD_NOTIFY					=	1204;			// 体力购买通知状态
	public const int		SCMSG_HEART_REFRESHTIME_NOTIFY			=	1205;			// 体力刷新时间异动，用于倒计时变动


	// 分享相关
	public const int	CSMSG_INVITEFRIEND_REQ						=	1210;			// 邀请了一个好友
	public const int	SCMSG_INVITEFRIEND_RSP						=	1211;			// 邀请了一个好友
	public const int	CSMSG_SHAREFRIEND_REQ						=	1212;			// 分享了
	public const int	SCMSG_SHAREFRIEND_RSP						=	1213;			// 分享了


	// 邮件相关
	public const int CSMSG_MAILSEND_REQ								=	1300;			// 邮件发送
	public const int	SCMSG_MAILSEND_RSP							=	1301;			// 邮件发送响应
	public const int CSMSG_MAILLISTGET_REQ							=	1302;			// 拉取邮件列表
	public const int	SCMSG_MAILLISTGET_RSP						=	1303;			// 拉取邮件列表响应
	public const int CSMSG_MAIlGETATTACHMENT_REQ					=	1304;			// 领取附件
	public const int	SCMSG_MAIlGETATTACHMENT_RSP					=	1305;			// 领取附件响应
	public const int CSMSG_SENDHEART_REQ							=	1306;			// 赠送爱心给好友
	public const int	CSMSG_SENDITEM_REQ							=	1309;			// 赠送珍宝给好友
	public const int	CSMSG_BATCHMAILGETATTACHMENT_REQ			=	1310;			// 批量领取附件
	public const int	SCMSG_BATCHMAILGETATTACHMENT_RSP			=	1311;			// 批量领取附件
	public const int		SCMSG_NEWMAIL_NOTIFY					=	1312;			// 收到新邮件通知

	// LBS服务相关
	public const int CSMSG_LBS_SET_PLAYER_POSITION_REQ				=	1330;			// 上报LBS位置
	public const int	SCMSG_LBS_SET_PLAYER_POSITION_RSP			=	1331;			// 上报LBS位置响应
	public const int CSMSG_LBS_GET_NEAR_PLAYER_REQ					=	1332;			// 获取邻近玩家请求
	public const int	SCMSG_LBS_GET_NEAR_PLAYER_RSP				=	1333;			// 获取邻近玩家响应
	public const int CSMSG_LBS_DEL_PLAYER_POSITION_REQ				=	1334;			// 清理玩家位置请求
	public const int	SCMSG_LBS_DEL_PLAYER_POSITION_RSP			=	1335;			// 清理玩家位置响应

	// 新手指引
	public const int CSMSG_NEWER_GUIDE_REQ							=	1350;			// 新手指引请求
	public const int	SCMSG_NEWER_GUIDE_RSP						=	1351;			// 新手指引响应

	// 任务相关
	public const int CSMSG_DAILYQUEST_DELIVER_REQ					=	1356;			// 任务内容兑奖相关
	public const int	SCMSG_DAILYQUEST_DELIVER_RSP				=	1357;			// 任务内容兑奖相关
	public const int CSMSG_DAILYQUEST_REFRESH_REQ					=	1358;			// 每日任务刷新请求
	public const int	SCMSG_DAILYQUEST_REFRESH_RSP				=	1359;			// 每日任务刷新通知
	public const int		SCMSG_DAILYQUEST_REFRESH_NTF			=	1360;			// 每日任务刷新通知
	public const int CSMSG_MAINQUEST_START_REQ						=	1361;			// 主线任务开始奖励
	public const int	SCMSG_MAINQUEST_START_RSP					=	1362;			// 主线任务开始奖励发放完成
	public const int CSMSG_MAINQUEST_DELIVER_REQ					=	1363;			// 主线任务奖励发放
	public const int	SCMSG_MAINQUEST_DELIVER_RSP					=	1364;			// 主线任务奖励发放通知

	// 成就相关
	public const int	CSMSG_ACHIEVEMENT_FINISH_REQ				=	1370;			// 成就达成相关
	public const int	SCMSG_ACHIEVEMENT_FINISH_RSP				=	1371;			// 成就达成相关

	// Token相关
	public const int CSMSG_ATOKEN_UPDATE_REQ						=	1390;			// 成就达成相关
	public const int	SCMSG_ATOKEN_UPDATE_RSP						=	1391;			// 成就达成相关

	// 踢下线
	public const int	SCMSG_KICKOUT_PLAYER						=	1400;			// 账户被挤走

	// 活动
	public const int	SCMSG_NEW_ACTIVITY_NTF						=	1405;			// 首次登录进来，需要将当前处于活动的推送下。 状态变化，活动开启和结束（相同ID的开启+的+关闭，如何继承当前累积状态，携带其他）
	public const int	SCMSG_ACTIVITY_AWARD_NTF					=	1406;			// 登录活动或者邮件活动，满足条件后的奖励领取通知
	public const int CSMSG_GET_QUEST_ACTIVITY_AWARD_REQ				=	1407;			// 拉取任务活动奖励
	public const int	SCMSG_GET_QUEST_ACTIVITY_AWARD_RSP			=	1408;			// 拉取任务活动奖励


	// 活跃度
	public const int CSMSG_ACTIVEVALUE_ADD_REQ						=	1410;			// 增加活跃度请求
	public const int	SCMSG_ACTIVEVALUE_ADD_NTF					=	1411;			// 增加活跃度通知
	public const int CSMSG_ACTIVEVALUE_AWARD_REQ					=	1412;			// 活跃度领奖请求
	public const int	SCMSG_ACTIVEVALUE_AWARD_RSP					=	1413;			// 活跃度领奖回应
	public const int		SCMSG_ACTIVEVALUE_RESET_NTF				=	1414;			// 活跃度重置

	// 账户相关
	public const int CSMSG_PLAYER_LEVELUP_REQ						=	1420;			// 账户升级请求
	public const int	SCMSG_PLAYER_LEVELUP_RSP					=	1421;			// 账户升级响应
	/// <summary>
	/// SCMSG_SETCOND_RSP (1429) is declared before its request CSMSG_SETCOND_REQ (1428) further
	/// down; the values still pair as request 1428 and response 1429.
	/// </summary>
	public const int SCMSG_SETCOND_RSP								=	1429;			// 设置某种条件后的回应


	// 数据同步
	public const int CSMSG_DATA_SYNC_REQ							= 1426;				// 数据同步
	public const int SCMSG_DATA_SYNC_RSP							= 1427;				// 数据同步
	public const int CSMSG_SETCOND_REQ								= 1428;				// 设置运行参数请求包

	// 材料相关
	public const int CSMSG_MATERIAL_COMPOSE_REQ						=	1430;			// 材料合成请求包
	public const int SCMSG_MATERIAL_COMPOSE_RSP						=	1431;			// 响应材料合成请求包

	// 幸运有奖
	public const int CSMSG_LUCKY_AWARD_REQ							=	1432;			// 幸运有奖的交互协议
	public const int SCMSG_LUCKY_AWARD_RSP							=	1433;			// 响应的协议

	// 材料购买
	public const int CSMSG_MATERIAL_BUY_REQ							=	1434;			// 用钻石界面材料
	public const int SCMSG_MATERIAL_BUY_RSP							=	1435;			// 响应购买材料

	// 游戏通信心跳包
	public const int CSMSG_HEART_BEAT_REQ                           =   1440;           // 心跳包请求
	public const int SCMSG_HEART_BEAT_RSP                           =   1441;           // 心跳包回应

	#endregion
	// Auth相关
	public const int CSMSG_AUTH_GET_REQ                             =   3000;           // 拉取Auth文件请求
	/// <summary>
	/// Auth, TSS and notice messages use the 3000 range; TSS has a request, a response and a
	/// notification at 3002 to 3004.
	/// </summary>
	public const int SCMSG_AUTH_GET_RSP                             =   3001;           // 拉取Auth文件响应

	// TSS相关
	public const int CSMSG_TSS_REQ									=	3002;			// 透传协议
	public const int SCMSG_TSS_RSP									=	3003;			// 透传协议
	public const int SCMSG_TSS_NOTIFY								=	3004;			// 透传协议

	// 公告相关
	public const int SCMSG_MSG_NOTIFY								=	3010;			// 系统公告
	public const int SCMSG_DATAINCONSISTENT_NTF						=	3011;			// 数据不一致警告的通知


	// 后台服务间通信协议
	public const int	SSMSG_PING_REQ								=	5000;				// PING命令
	public const int	SSMSG_PING_RSP								=	5001;				// PING命令的响应



	public const int	SSMSG_ACCOUNT_LOGIN_RSP						=	5005;				// 账户登录


	public const int	SSMSG_SKILL_UPGRADE_DB_UPDATE_RSP			=	5020;				// 技能升级数据库响应

	/// <summary>
	/// Three-part exchanges use an SS request, an OS response and an SS response at consecutive
	/// IDs, e.g. 5040, 5041 and 5042 for token checks, and likewise 5045 to 5047, 5050 to 5052,
	/// 5053 to 5055, 5056 to 5058 and 5060 to 5062. The friend list differs: 5030 and 5031, then
	/// 5032 for ranking, with the SS response at 5033.
	/// </summary>
	public const int	SSMSG_GETFRIENDLIST_REQ						=	5030;				// 获取好友列表请求
	public const int	OSMSG_GETFRIENDLIST_RSP						=	5031;				// 获取好友列表响应
	public const int	SSMSG_GETRANKLIST_RSP						=	5032;				// 获取排行榜信息响应

	public const int	SSMSG_GETFRIENDLIST_RSP						=	5033;				// 获取好友列表响应
	public const int	SSMSG_RECEIVEHEART_SET_DB_RSP				=	5034;				// 更新进接收好友赠送爱心设置结果
	public const int	SSMSG_SENDHEART_DB_RSP						=	5035;				// 好友赠送爱心
	public const int	SSMSG_GETFRIENDDETAIL_DB_RSP				=	5036;				// 获取社区种用到的其他关系表信息
	public const int	SSMSG_PLAYER_OFFLINE_DB_RSP					=	5037;				// 职场离线的去更新关系表


	public const int	SSMSG_VERIFYPLAYERTOKEN_REQ					=	5040;				// 验证玩家请求
	public const int	OSMSG_VERIFYPLAYERTOKEN_RSP					=	5041;				// 验证玩家响应
	public const int	SSMSG_VERIFYPLAYERTOKEN_RSP					=	5042;				// 验证玩家响应

	public const int	SSMSG_REFRESHTOKEN_REQ						=	5045;				// 验证玩家请求
	public const int	OSMSG_REFRESHTOKEN_RSP						=	5046;				// 验证玩家响应
	public const int	SSMSG_REFRESHTOKEN_RSP						=	5047;				// 验证玩家响应
	public const int	SSMSG_FRIENDDETAILLIST_REQ					=	5050;				// 获取好友详情请求
	public const int	OSMSG_FRIENDDETAILLIST_RSP					=	5051;				// 获取好友详情响应
	public const int	SSMSG_FRIENDDETAILLIST_RSP					=	5052;				// 获取好友详情响应

	public const int	SSMSG_USERPROFILE_REQ						=	5053;				// 设置和提交排行榜
	public const int	OSMSG_USERPROFILE_RSP						=	5054;				// 设置和提交排行榜
	public const int	SSMSG_USERPROFILE_RSP						=	5055;				// 设置和提交排行榜
	public const int	SSMSG_GETVIPINFO_REQ						=	5056;				// 获取会员信息
	public const int	OSMSG_GETVIPINFO_RSP						=	5057;				// 获取会员信息
	public const int	SSMSG_GETVIPINFO_RSP						=	5058;				// 获取会员信息
	public const int	SSMSG_IGNOREFRIEND_RSP						=	5059;				// 好友忽略

    public const int	SSMSG_SETSCOREPROFILE_REQ 					= 	5060;				// 设置排行版
	public const int	OSMSG_SETSCOREPROFILE_RSP 					= 	5061;				// 设置排行版
	public const int	SSMSG_SETSCOREPROFILE_RSP 					= 	5062;				// 设置排行版

	/// <summary>
	/// Database update responses for props and treasure sit at 5068 to 5076.
	/// </summary>
	public const int	SSMSG_PROP_BUY_DB_UPDATE_RSP				=	5068;				// 道具购买数据库响应
	public const int	SSMSG_PROP_ADDPROP_DB_UPDATE_RSP			=	5069;				// 道具日常增加数据库响应
	public const int	SSMSG_PRECIOUS_CHEST_DB_UPDATE_RSP			=	5070;				// 珍宝小铺子数据库响应
	public const int	SSMSG_PRECIOUS_UPGRADE_DB_UPDATE_RSP		=	5071;				// 珍宝升级数据库响应
	public const int	SSMSG_PRECIOUS_EQUIP_DB_UPDATE_RSP			=	5072;				// 珍宝装备数据库响应
	public const int	SSMSG_PRECIOUS_SLOT_UNLOCK_DB_UPDATE_RSP	=	5073;				// 珍宝装备位解锁数据库响应
	public const int	SSMSG_PRECIOUS_SELL_DB_UPDATE_RSP			=	5074;				// 珍宝出售数据库响应
	public const int	SSMSG_PRECIOUS_PACKAGE_ENLARGE_DB_UPDATE_RSP=	5075;			// 珍宝背包扩充数据库响应
	public const int	SSMSG_PRECIOUS_UNEQUIP_DB_UPDATE_RSP	= 		5076;	// 珍宝卸下装备数据库响应


	/// <summary>
	/// Diamond operations come in triples: balance 5080 to 5082, pay 5083 to 5085, rollback 5086 to
	/// 5088, gain 5089 to 5091.
	/// </summary>
	public const int	SSMSG_GETDIAMONDBLANCE_REQ					=	5080;				// 查询珍币余额请求
	public const int	OSMSG_GETDIAMONDBLANCE_RSP					=	5081;				// 查询珍币余额响应
	public const int	SSMSG_GETDIAMONDBLANCE_RSP					=	5082;				// 查询珍币余额响应
	public const int	SSMSG_PAY_DIAMOND_REQ						=	5083;				// 支付珍币请求
	public const int	OSMSG_PAY_DIAMOND_RSP						=	5084;				// 支付珍币响应
	public const int	SSMSG_PAY_DIAMOND_RSP						=	5085;				// 支付珍币响应
	public const int	SSMSG_PAY_ROLLBACK_REQ						=	5086;				// 支付珍币回滚请求
	public const int	OSMSG_PAY_ROLLBACK_RSP						=	5087;				// 支付珍币回滚响应
	public const int	SSMSG_PAY_ROLLBACK_RSP						=	5088;				// 支付珍币回滚响应
	public const int	SSMSG_DIAMONDGAIN_REQ						=	5089;				// 获取珍币
	public const int	OSMSG_DIAMONDGAIN_RSP						=	5090;				// 获取珍币
	public const int	SSMSG_DIAMONDGAIN_RSP						=	5091;				// 获取珍币
	public const int	SSMSG_DIAMONDREQUERYFUTURE_RSP				=	5092;				// 返回IDIP平台的带查询订单结果

	public const int	SSMSG_PAY_BUY_DB_UPDATE_RSP					=	5100;				// 珍币购买的数据库响应

	public const int	SSMSG_PLAYER_KICK_REQ						=	5150;				// 在线玩家断线

	public const int	SSMSG_HEART_ADD_UPDATE_RSP					=	5200;				// 体力增加响应
	public const int	SSMSG_HEART_CONSUME_UPDATE_RSP				=	5201;				// 体力消耗响应

	public const int	SSMSG_LEVEL_EVAL_DB_UPDATE_RSP				=	5210;				// 关卡结算数据库保存响应

	// LBS协议
	public const int SSMSG_LBS_SERVICE_SET_POSITION_REQ				=	5300;			// 设置位置请求
	public const int	SSMSG_LBS_SERVICE_SET_POSITION_RSP			=	5301;			// 设置位置响应
	public const int SSMSG_LBS_SERVICE_GET_NEAR_PLAYER_REQ			=	5302;			// 获取邻近玩家请求
	public const int	SSMSG_LBS_SERVICE_GET_NEAR_PLAYER_RSP		=	5303;			// 获取邻近玩家响应
	public const int SSMSG_LBS_SERVICE_DEL_POSITION_REQ				=	5304;			// 删除位置请求
	public const int	SSMSG_LBS_SERVICE_DEL_POSITION_RSP			=	5305;			// 删除位置响应
	public const int	SSMSG_LBS_SERVICE_SOUSOU_LOCATION_RSP		=	5306;			// SOUSOU的LBS服务响应

	// LBS协议---DB和后台通信协议
	public const int SSMSG_LBS_STORE_SET_PLAYER_INFO_REQ			=	5320;			// 设置玩家的位置请求
	public const int	SSMSG_LBS_STORE_SET_PLAYER_INFO_RSP			=	5321;			// 设置玩家的位置响应
	public const int SSMSG_LBS_STORE_GET_NEAR_PLAYER_REQ			=	5322;			// 查询附近用户请求
	public const int	SSMSG_LBS_STORE_GET_NEAR_PLAYER_RSP			=	5323;			// 查询附近用户响应
	public const int SSMSG_LBS_STORE_DEL_PLAYER_INFO_REQ			=	5324;			// 删除玩家LBS位置请求
	public const int	SSMSG_LBS_STORE_DEL_PLAYER_INFO_RSP			=	5325;			// 删除玩家LBS位置响应
	public const int	SSMSG_LBS_STORE_SOUSOU_LOCATION_RSP			=	5326;			// SOUSOU响应


	// 邮件协议
	public const int	SSMSG_MAIL_DB_SYSINSERT_RSP					=	5400;			// 邮件系统插入 DB
	public const int	SSMSG_MAIL_DB_DEL_RSP						=	5401;			// 邮件删除 DB
	public const int	SSMSG_MAIL_DB_LISTGET_RSP					=	5402;			// 拉取邮件列表 DB
	public const int	SSMSG_MAIL_DB_DETAILGET_RSP					=	5403;			// 拉取邮件详情 DB
	public const int	SSMSG_MAIL_DB_SETSTATUS_RSP					=	5404;			// 设置已读 DB
	public const int	SSMSG_MAIL_DB_GETATTACHMENT_RSP				=	5405;			// 领取附件 DB
	public const int	SSMSG_MAIL_DB_BUFLISTGET_RSP				=	5406;			// 邮件buf读取 DB
	public const int	SSMSG_MAIL_DB_SENDBACK_RSP					=	5407;			// 回赠 DB
	public const int	SSMSG_MAIL_DB_FRIENDINSERT_RSP				=	5408;			// 系统发送邮件给指定好友 DB
	public const int	SSMSG_MAIL_DB_GMFRIENDINSERT_RSP			=	5409;			// GM发送邮件给指定好友 DB
	public const int	SSMSG_MAIL_MAILBATCHGETATTACHMENT_RSP		=	5410;			// 批量领取附件 DB
	public const int	SSMSG_MAIL_DB_GETLASTMAILRECVTIME			=	5411;			// 拉取上次领取邮件的时间ID 仅用于msg后台内部会话



	// 新手相关
	public const int	SSMSG_NEW_PLAYER_GUIDE_RSP					=	5420;			// 会话临时完成


	// 通用专用包
	public const int	SSMSG_DB_CALLBACK_RSP						=	5500;			// 会话临时完成
	public const int	SSMSG_DBRSP_NORMALSENDPKG					=	5501;			// DB中的系统邮件

	// 重新装载玩家信息
	public const int	SSMSG_RELOAD_PLAYERINFO_RSP					=	5510;			// 会话临时完成

	// IDIP 平台接口
	public const int	SSMSG_IDIP_QUERY_GOLD_RSP					=	5600;			// 游戏币查询
	public const int	SSMSG_IDIP_UPDATE_GOLD_RSP					=	5601;			// 游戏币改变
	public const int	SSMSG_IDIP_QUERY_PLAYER_RSP					=	5602;			// 角色查询
	public const int	SSMSG_IDIP_UPDATE_PLAYER_RSP				=	5603;			// 角色改变
	public const int	SSMSG_IDIP_QUERY_PLAYERRANKINFO_RSP			=	5604;			// 角色排行榜数据查询
	public const int	SSMSG_IDIP_QUERY_PLAYERONLINEINFO_RSP		=	5605;			// 角色在线信息查询
	public const int	SSMSG_IDIP_UPDATE_PLAYERONLINEINFO_RSP		= 	5606;			// 角色在线禁号/封号设置
	public const int	SSMSG_IDIP_INSERT_NOTICEINFO_RSP			=	5607;			// 插入公告数据
	public const int	SSMSG_IDIP_QUERY_NOTICEINFO_RSP				=	5608;			// 平台查询公告
	public const int	SSMSG_IDIP_DEL_NOTICEINFO_RSP				=	5609;			// GM后台删除公告
	public const int	SSMSG_IDIP_SENDLOGINDIAMOND_RSP				=	5610;			// 给指定好友赠送珍币奖励
	public const int	SSMSG_IDIP_SENDLOGINMONEY_RSP				=	5611;			// 给指定好友赠送游戏币奖励
	public const int	SSMSG_IDIP_SENDLOGINPROP_RSP				=	5612;			// 给指定好友赠送道具奖励
	public const int	SSMSG_IDIP_SENDLOGINEQUIP_RSP				=	5613;			// 给指定好友赠送珍宝奖励
	public const int	SSMSG_IDIP_CFGGAMEPROFITRATIO_RSP			=	5614;			// 设置平台的 加成
	public const int	SSMSG_IDIP_UPDATEHEARTRECOVERTIME_RSP		=	5615;			// 体力回复时间
	public const int	SSMSG_IDIP_SENDATTACHMAIL_RSP				=	5616;			// IDIP配置系统发送附件邮件
	public const int	SSMSG_IDIP_UPDATERECVMAILTIME_RSP			=	5617;			// IDIP调整玩家可收取的最早邮件时间
	public const int	SSMSG_IDIP_GETACTIONAWARDINFO_RSP			=	5618;			// 玩家行为奖励信息
	public const int	SSMSG_IDIP_GETACTIVITYINFO_RSP				=	5619;			// 获取全部可用的活动列表
	public const int	SSMSG_IDIP_UPDATE_PLAYERRANK_RSP			=	5620;			// 改变排行值
	public const int	SSMSG_IDIP_SENDBUYMONEYDIAMOND_RSP			=	5621;			// 赠送珍币购买按钮
	public const int	SSMSG_IDIP_SENDBUYSENDITEM_RSP				=	5622;			// 赠送商品
	public const int	SSMSG_IDIP_DELACTIVITY_RSP					=	5623;			// 指定活动
	public const int	SSMSG_IDIP_UPDATE_FLAGINFO_RSP				=	5624;			// 敏感词刷新
	public const int	SSMSG_IDIP_UPDATE_MSGINFO_RSP				=	5625;			// 发送系统广播、系统公告

	// ROBOT相关行为
	public const int	CS_ACTION_EXCEED_RANK_FRIEND				=	0;				// 超越排行榜中好友状态，清空累积次数
	public const int	CS_ACTION_INVITE_FRIEND						=	1;				// 邀请好友
	public const int	CS_ACTION_SHARE								=	2;				// 分享成功
	public const int	CS_ACTION_SEND_HEART						=	3;				// 送心
	public const int	CS_ACTION_BUY_HEART							=	10;				// 购买心
	public const int	CS_ACTION_BUY_COIN							=	11;				// 购买币
	public const int	CS_ACTION_BUY_DIAMOND						=	12;				// 购买钻石
	public const int	CS_ACTION_BUY_ROLE							=	13;				// 购买角色
	public const int	CS_ACTION_BUY_PET							=	14;				// 购买珍宝助手
	public const int	CS_ACTION_BUY_PROP							=	15;				// 购买道具
	public const int	CS_ACTION_BUY_PRECIOUS						=	16;				// 买珍宝指环
	public const int	CS_ACTION_UPDATE_ROLE						=	17;				// 升级角色
	public const int	CS_ACTION_UPDATE_PET						=	18;				// 升级珍宝助手
	public const int	CS_ACTION_UPDATE_PRECIOUS					=	19;				// 升级珍宝指环
	public const int	CS_ACTION_UPDATE_SKILL						=	20;				// 学习珍宝技能
	public const int	CS_ACTION_FIRST_LOGIN_INDAY					=	21;				// 玩家当天第一次登录
	public const int	CS_ACTION_NEW_HISTORY_SCORE					=	22;				// 当前赛季最高分
	public const int	CS_ACTION_GET_HEART_BY_FRIEND_SEND			=	23;				// 接受好友送体力
	public const int	CS_ACTION_UPDATE_PRECIOUS_FAIL				=	24;				// 进化珍宝失败
	public const int	CS_ACTION_BUY_MATERIAL						=	25;				// 购买材料
	public const int	CS_ACTION_MAX								=	26;				// 总数

	// 额外邮件奖励
	public const int CS_MAILEXTRAAWARD_TYPE_NULL					=	0;			// 无额外奖励内容
	public const int CS_MAILEXTRAAWARD_TYPE_ROLE_EXIST				=	1;			// 角色已存在，需要转化为珍宝
	public const int CS_MAILEXTRAAWARD_TYPE_PET_EXIST				=	2;			// 珍宝已存在，需要转化为碎片
	public const int CS_MAILEXTRAAWARD_TYPE_MAX						=	3;			// 类型最大值

	// 算分类型枚举
	public const int CS_EXCACHE_ADDITION_SCORE						=	0;			// 加分值
	public const int CS_EXCACHE_ADDITION_EXP						=	1;			// 加经验值
	public const int CS_EXCACHE_ADDITION_GOLD						=	2;			// 加游戏币


    }
}
