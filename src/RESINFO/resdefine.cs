/*
 * Declares integer-coded enumerations in the RESINFO namespace: ways of gaining active value,
 * award delivery, buff limits, calculation operators, condition kinds, daily quest types, entity
 * kinds and switch types. It holds only constants, with no methods or shared state.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
	public enum ActiveValueGetWayType {
		RankExceedFriend	= 0,
		InvokeFriend	= 1,
		ShareScore	= 2,
		SendHeart	= 3,
		/// <summary>
		/// Values jump from 3 to 10, so 4 through 9 have no named member, and casting one of them
		/// gives an unnamed value.
		/// </summary>
		BuyHeart	= 10,
		BuyGold	= 11,
		BuyDiamond	= 12,
		BuyRole	= 13,
		BuyPet	= 14,
		UpgradeRole	= 15,
		UpgradePet	= 16,
		BuyProp	= 17,
		BuyPrecious	= 18,
		UpgradePrecious	= 19,
		UpgradeSkill	= 20,
		DailyLogin	= 21,
		HistoryScores	= 22,
		ReceiveHeart	= 23,
		UpgradePreciousFail	= 24,
	};

	public enum ActivityAwardSendType {
		AutoSend	= 0,
		MailSend	= 1,
		SelfGet	= 2,
	};

	public enum BuffMacros {
		/// <summary>
		/// These members are grouped only as named integer constants; by their names, 2 and 4 act
		/// as limits rather than as choices.
		/// </summary>
		MAX_BUFFACTION_NUM	= 2,
		MAX_BUFFACTION_PARAMNUM	= 4,
	};

	public enum CalcOperatorType {
		/// <summary>
		/// NOOPER is 0, codes 1 to 4 name arithmetic operators and codes 5 to 7 name comparisons.
		/// </summary>
		NOOPER	= 0,
		MULTIPLY	= 1,
		DIVIDE	= 2,
		PLUS	= 3,
		MINUS	= 4,
		GREATER	= 5,
		EQUAL	= 6,
		LESS	= 7,
	};

	public enum ConditionAwardGetType {
		SingleAward	= 0,
		AccAward	= 1,
	};

	public enum ConditionStatisLevelType {
		StatisLevelType_Any	= 0,
		StatisLevelType_Classic	= 1,
		StatisLevelType_Through	= 2,
		StatisLevelType_Treasure	= 3,
	};

	public enum ConditionTargetItemType {
		ItemType_Role	= 0,
		ItemType_Pet	= 1,
		ItemType_Equip	= 2,
		ItemType_Skill	= 3,
	};

	public enum DailyQuestType {
		DAILYQUEST_TYPE_CLASSICALLEVEL	= 0,	//标准关卡
		DAILYQUEST_TYPE_THROUGHLEVEL	= 1,	//闯关关卡
		DAILYQUEST_TYPE_GROW	= 2,	//养成
		DAILYQUEST_TYPE_SNS	= 3,	//社交
		DAILYQUEST_TYPE_ACTIVITY	= 4,	//活动
		DAILYQUEST_TYPE_QUIP	= 5,	//装备
		/// <summary>
		/// DAILYQUEST_TYPE_MAX is 6, one past the last quest type, 5.
		/// </summary>
		DAILYQUEST_TYPE_MAX	= 6,	//最大值
	};

	public enum EntityType {
		Collection	= 0,		//金币
		NormalMonster	= 1,		//小怪
		EliteMonster	= 2,		//精英怪
		RemoteMonster	= 3,		//远程怪
		FlyItem	= 4,		//飞行对象
		Carrier	= 5,		//怪物载体
		EscapeMonster	= 6,		//逃跑怪
		CropperMonster	= 7,		//入侵者(猪妖)
		DamgeItem	= 8,		//伤害道具
		/// <summary>
		/// The values skip 9, so Road follows DamgeItem's 8 at 10.
		/// </summary>
		Road	= 10,			//路线
		KillingViolentMonster	= 11,		//暴怒怪
		EnterCropper	= 12,		//入侵者边框
		/// <summary>
		/// Count equals 13, while members 14 through 29 follow it.
		/// </summary>
		Count	= 13,
		MonsterCrowEnemy	= 14,		//入侵者关卡的怪物，见CropperMonsterGenerator
		MonsterCrowFriend	= 15,
		MonsterGiantEnemy	= 16,
		MonsterGiantFriend	= 17,
		MonsterGoldenBirdEnemy	= 18,
		MonsterGoldenBirdFriend	= 19,
		MonsterLightningEnemy	= 20,
		MonsterLightningFriend	= 21,
		MonsterFlyingParrotFriend	= 22,
		MonsterFlyingParrotEnemy	= 23,
		MonsterButterFly	= 24,
		MonsterHalfBoom	= 25,
		MonsterHotAirBalloon	= 26,
		MonsterLightning	= 27,
		MonsterGoldenPig	= 28,
		Placement	= 29,		//a placed object of the level, such as one that blows up
	};

	public enum FuncSwitchType {
		FUNCSWITCHTYPE_FRIENDFRELAY	= 1,	//请求好友助阵开关
		FUNCSWITCHTYPE_APPLECHECK_FRIENDINVITE	= 30,	//AppleCheck专用，好友相关功能(查看/交换等)开关
		/// <summary>
		/// FUNCSWITCHTYPE_MAX is 31, one past the highest defined switch, 30.
		/// </summary>
		FUNCSWITCHTYPE_MAX	= 31,
	};

	public enum GameDataSwitchType {
		GAMEDATATYPE_ROLE	= 1,	//角色配置型开关
		GAMEDATATYPE_PET	= 2,	//宠物配置型开关
		GAMEDATATYPE_PRECIOUS	= 3,	//宝器配置型开关
		GAMEDATATYPE_THROUGHLEVEL	= 4,	//闯关关卡配置型开关
		/// <summary>
		/// GAMEDATATYPE_MAX is 5, one past GAMEDATATYPE_THROUGHLEVEL at 4.
		/// </summary>
		GAMEDATATYPE_MAX	= 5,
	};
}
