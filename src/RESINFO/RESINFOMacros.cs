/*
 * Holds the integer constants shared by the RESINFO resource types: buffer lengths and element
 * counts, plus many runs of code numbers for entity kinds, effects, quests, abilities, mail,
 * operators, guide functions and guide conditions. They are all plain ints in one class rather
 * than enums, so numbers from different runs overlap (None, Collection, WOOD, Equip and gray are
 * all 0), and which run a value belongs to is known only from where it is used. The size constants
 * set array and buffer lengths in construct methods such as ResThroughLevel's, and through those
 * lengths they also decide how many items load reads.
 */
namespace RESINFO
{
	/// <summary>
	/// Every member is a public const int, so the compiler copies each value into the code that
	/// uses it; after changing a value, any separately compiled assembly that reads it must be
	/// rebuilt to pick up the new number.
	/// </summary>
	public class RESINFOMacros
	{
		/// <summary>
		/// Constants from here down to RES_PET_LIMITED_TIME_PURCHASE_NUM are lengths and element
		/// counts rather than codes.
		/// </summary>
		public const int RES_MAX_IP_LEN = 16;
		public const int RES_MAX_PATH_LEN = 128;
		public const int RES_MAX_VERSION_LEN = 32;
		/// <summary>
		/// Sets the byte length of ResThroughLevel.szLevelName, the only buffer in ResThroughLevel
		/// sized by it; the other text fields there use RES_MAX_DESC_LEN.
		/// </summary>
		public const int RES_MAX_NAME_LEN = 93;
		/// <summary>
		/// Used four times in ResThroughLevel.construct, for szLevelDesc, szRecommendConfig,
		/// szThroughGoalDesc and szThroughTips, so changing it resizes all four buffers at once.
		/// </summary>
		public const int RES_MAX_DESC_LEN = 256;
		public const int RES_SHARE_CONTENT_LEN = 256;
		public const int RES_MAX_ROLE_UNLOCK_CONDI_NUM = 2;
		public const int RES_MAX_ROLE_ABILITY_NUM = 3;
		public const int RES_MAX_ROLEABILITYFUNC_NUM = 9;
		public const int RES_PROP_MAX_NUM = 50;
		public const int RES_PROP_MAX_HAVENUM = 99;
		public const int RES_ROLESOUNDRANDOM_MAX_NUM = 4;
		public const int RES_ACHIEVELEVEL_MAX_NUM = 10;
		public const int RES_MATERIALTYPE_COST_MAX_NUM = 5;
		public const int RES_MAX_HASHITEM_NUM = 100;
		public const int RES_MAX_ROLEABILITY_ATTRIBUTE_NUM = 3;
		public const int RES_MAX_PET_GRADE_NUM = 13;
		public const int RES_PET_LIMITED_TIME_LEN = 20;
		public const int RES_PET_LIMITED_TIME_PURCHASE_NUM = 2;
		public const int CONDITION_PARAM_NUMBER = 4;
		public const int FUNCTION_PARAM_NUMBER = 4;
		public const int MAX_LEVEL_ITEM_FUNCTION_NUMBER = 3;
		public const int MAX_LEVEL_ITEM_BEHAVIOR_FLOAT_PARAM_NUMBER = 8;
		public const int MAX_LEVEL_ITEM_EFFECT_NUMBER = 6;
		public const int MAX_LEVEL_ITEM_GROUP_SIZE = 8;
		public const int MAX_LEVEL_ENEITY_EFFECT_NUMBER = 5;
		public const int MAX_EXPLODEENTITY_RATE_NUMBER = 4;
		public const int MAX_EXPLODEENTITY_ITEM_NUMBER = 4;
		/// <summary>
		/// Length of ResThroughLevel.astFallObject; because load loops over that array's length,
		/// this count also sets how many fall-object records are read, so it must match how the
		/// data was written or every field after them is read from the wrong place.
		/// </summary>
		public const int MAX_THROUGHLEVEL_FALLOBJECT_NUMBER = 3;
		public const int MAX_THROUGHLEVEL_FALLRATE_NUMBER = 3;
		/// <summary>
		/// Shared by astTwoStarGoal and astThreeStarGoal; together with the fall-object count of 3,
		/// load reads 3 + 2 + 2 = 7 nested records between stUnlockCond and szRecommendConfig.
		/// </summary>
		public const int MAX_THROUGHLEVEL_GOAL_NUMBER = 2;
		public const int MAX_THROUGHLEVEL_AWARD_NUMBER = 2;
		public const int MAX_QUALITY_CONTENT_LEN = 8;
		public const int MAINQUEST_MAX_AWARD_NUM = 4;
		public const int MAX_PRECIOUS_SKILL_NUMBER = 3;
		public const int MAX_PRECIOUS_CONDITION_NUMBER = 2;
		public const int MAX_PRECIOUS_CONDITIONPARAM_NUMBER = 2;
		public const int MAX_PRECIOUSSKILL_FUNCTION_NUMBER = 2;
		public const int MAX_PRECIOUSSKILL_FUNCTIONPARAM_NUMBER = 2;
		public const int MAX_PRECIOUS_SOLDMONEY_NUMBER = 3;
		public const int MAX_PRECIOUS_RANDOMDATA_NUMBER = 40;
		public const int MAX_PRECIOUS_CAST_NUMBER = 13;
		public const int MAX_GUIDESTEP_FUNCTION_NUMBER = 2;
		public const int MAX_GUIDESTEP_CONDITION_NUMBER = 3;
		public const int MAX_QTE_SEQ_NUMBER = 100;
		public const int RES_MAX_QUEST_COND_NUM = 1;
		public const int RES_MAX_QUEST_AWARD_NUM = 1;
		public const int RES_MAX_QUEST_NUM = 500;
		public const int RES_MAX_ACTIVITY_AWARD_NUM = 7;
		public const int RES_MAX_CONTENT_LEN = 500;
		public const int RES_MAX_ACTIVITY_LEVELENTITY_NUM = 8;
		/// <summary>
		/// FUNCSWITCHTYPE_MAX is 31, one above the largest named switch type (30); no
		/// FUNCSWITCHTYPE_ constant is given for 2 through 29.
		/// </summary>
		public const int FUNCSWITCHTYPE_FRIENDFRELAY = 1;
		public const int FUNCSWITCHTYPE_APPLECHECK_FRIENDINVITE = 30;
		public const int FUNCSWITCHTYPE_MAX = 31;
		/// <summary>
		/// GAMEDATATYPE_MAX (5) is one past the last type, so the named types are 1 to 4 and a
		/// table indexed directly by type needs five slots, with index 0 having no named type.
		/// </summary>
		public const int GAMEDATATYPE_ROLE = 1;
		public const int GAMEDATATYPE_PET = 2;
		public const int GAMEDATATYPE_PRECIOUS = 3;
		public const int GAMEDATATYPE_THROUGHLEVEL = 4;
		public const int GAMEDATATYPE_MAX = 5;
		/// <summary>
		/// Entity kinds run from 0 to 12 with no constant for 9; Count is 13, one past
		/// EnterCropper, so it is a slot count rather than the number of named kinds, which is
		/// twelve.
		/// </summary>
		public const int Collection = 0;
		public const int NormalMonster = 1;
		public const int EliteMonster = 2;
		public const int RemoteMonster = 3;
		public const int FlyItem = 4;
		public const int Carrier = 5;
		public const int EscapeMonster = 6;
		public const int CropperMonster = 7;
		public const int DamgeItem = 8;
		public const int Road = 10;
		public const int KillingViolentMonster = 11;
		public const int EnterCropper = 12;
		public const int Count = 13;
		/// <summary>
		/// Contact kinds start at 1, so 0 is not a named way for the role to meet an entity.
		/// </summary>
		public const int RoleCollideEntity = 1;
		public const int RoleAttackEntity = 2;
		public const int RoleTreadEntity = 3;
		/// <summary>
		/// Effect codes 1 to 6 with no code at 0.
		/// </summary>
		public const int ChangeMoney = 1;
		public const int ChangeScore = 2;
		public const int ChangeHp = 3;
		public const int AddBuff = 4;
		public const int TriggerBouns = 5;
		public const int ChangeExpExternal = 6;
		/// <summary>
		/// Item types run 0 to 3; ItemType_Equip is 2 here, while the separate Equip constant
		/// further down is 0.
		/// </summary>
		public const int ItemType_Role = 0;
		public const int ItemType_Pet = 1;
		public const int ItemType_Equip = 2;
		public const int ItemType_Skill = 3;
		public const int StatisLevelType_Any = 0;
		public const int StatisLevelType_Classic = 1;
		public const int StatisLevelType_Through = 2;
		public const int StatisLevelType_Treasure = 3;
		/// <summary>
		/// Event codes jump from SendHeart at 3 to BuyHeart at 10, leaving 4 through 9 unnamed,
		/// then continue without gaps to UpgradePreciousFail at 24.
		/// </summary>
		public const int RankExceedFriend = 0;
		public const int InvokeFriend = 1;
		public const int ShareScore = 2;
		public const int SendHeart = 3;
		public const int BuyHeart = 10;
		public const int BuyGold = 11;
		public const int BuyDiamond = 12;
		public const int BuyRole = 13;
		public const int BuyPet = 14;
		public const int UpgradeRole = 15;
		public const int UpgradePet = 16;
		public const int BuyProp = 17;
		public const int BuyPrecious = 18;
		public const int UpgradePrecious = 19;
		public const int UpgradeSkill = 20;
		public const int DailyLogin = 21;
		public const int HistoryScores = 22;
		public const int ReceiveHeart = 23;
		public const int UpgradePreciousFail = 24;
		/// <summary>
		/// DAILYQUEST_TYPE_MAX is 6, one past DAILYQUEST_TYPE_QUIP at 5, so the named types fill 0
		/// to 5.
		/// </summary>
		public const int DAILYQUEST_TYPE_CLASSICALLEVEL = 0;
		public const int DAILYQUEST_TYPE_THROUGHLEVEL = 1;
		public const int DAILYQUEST_TYPE_GROW = 2;
		public const int DAILYQUEST_TYPE_SNS = 3;
		public const int DAILYQUEST_TYPE_ACTIVITY = 4;
		public const int DAILYQUEST_TYPE_QUIP = 5;
		public const int DAILYQUEST_TYPE_MAX = 6;
		/// <summary>
		/// Terrain types 0 to 2, with the normal type at 0.
		/// </summary>
		public const int TERRAIN_TYPE_NORMAL = 0; 
		public const int TERRAIN_TYPE_AUTODROP_AFTERPASS =1;
		public const int TERRAIN_TYPE_AUTODROP_BEFOREPASS =2;
		/// <summary>
		/// The addition list runs without gaps from None at 0 to StartBUFFTime at 22.
		/// </summary>
		public const int None = 0;
		public const int AccountScoreAddition = 1;
		public const int HPAddition = 2;
		public const int AccountCoinAddition = 3;
		public const int XSpeedAddition = 4;
		public const int PropsDurationAddition = 5;
		public const int CollectionsScoreAddition = 6;
		public const int BreakableScoreAddition = 7;
		public const int DailyLoginAward = 8;
		public const int ExpAddition = 9;
		public const int KillMonsterScoreAddition = 10;
		public const int DoubleJumpScoreAddition = 11;
		public const int HPBottleAddition = 12;
		public const int RoleSexScoreAddition = 13;
		public const int BUFFTimeAddition = 14;
		public const int RoleEffect = 15;
		public const int FallHoleReduce = 16;
		public const int ImpactReduce = 17;
		public const int HPCostReduce = 18;
		public const int CorpperTimeAddition = 19;
		public const int HeartRecoverTimeReduce = 20;
		public const int ExtraDailiyQuest = 21;
		public const int StartBUFFTime = 22;
		/// <summary>
		/// WOOD, Silver, Gold and Chip take 0 to 3; these are a separate run from SilverLevel (2),
		/// GoldLevel (3), SilverMedal (2) and GoldMedal (3), so equal numbers across these names do
		/// not mean the same thing.
		/// </summary>
		public const int WOOD = 0;
		public const int Silver = 1;
		public const int Gold = 2;
		public const int Chip = 3;
		/// <summary>
		/// Equip and Hold are 0 and 1, unrelated to ItemType_Equip (2).
		/// </summary>
		public const int Equip = 0;
		public const int Hold = 1;
		public const int MaterialuckyAward = 0;
		public const int nToGet = 0;
		public const int nNumLimit = 1;
		/// <summary>
		/// MaterialTypeCount is 2, the number of values UpgradeLevel (0) and UpgradeStage (1) just
		/// above it.
		/// </summary>
		public const int UpgradeLevel = 0;
		public const int UpgradeStage = 1;
		public const int MaterialTypeCount = 2;
		/// <summary>
		/// Quality colours from gray at 0 up to orange at 5, in the order listed.
		/// </summary>
		public const int gray = 0;
		public const int white = 1;
		public const int green = 2;
		public const int blue = 3;
		public const int purple = 4;
		public const int orange = 5;
		/// <summary>
		/// Step codes 0 to 3, one for each adjacent pair in the names' sequence.
		/// </summary>
		public const int c2b = 0;
		public const int b2a = 1;
		public const int a2s = 2;
		public const int s2ss = 3;
		public const int BronzeLevel = 1;
		public const int SilverLevel = 2;
		public const int GoldLevel = 3;
		public const int FindMoneyLevel = 4;
		/// <summary>
		/// PARAM_*_CAST values run 1 to 7 in order: two equip-slot entries, then five enlarge-pack
		/// entries numbered 1 to 5 in their names.
		/// </summary>
		public const int PARAM_2_EQUIPSLOT_CAST = 1;
		public const int PARAM_3_EQUIPSLOT_CAST = 2;
		public const int PARAM_1_ENLARGEPACK_CAST = 3;
		public const int PARAM_2_ENLARGEPACK_CAST = 4;
		public const int PARAM_3_ENLARGEPACK_CAST = 5;
		public const int PARAM_4_ENLARGEPACK_CAST = 6;
		public const int PARAM_5_ENLARGEPACK_CAST = 7;
		/// <summary>
		/// Counts for buff actions and prop functions; MAX_PROPFUNC_PARAMLEN is a length of 100,
		/// not a count.
		/// </summary>
		public const int MAX_BUFFACTION_NUM = 2;
		public const int MAX_BUFFACTION_PARAMNUM = 4;
		public const int MAX_PROPFUNC_NUM = 2;
		public const int MAX_PROPFUNC_PARAMLEN = 100;
		public const int COMMON_PROP = 1;
		public const int MYSTERIOUS_BOX = 2;
		public const int REVIVE_DIAMOND = 3;
		public const int PROP_GIFT = 4;
		public const int GrowQuest = 0;
		public const int AchieveQuest = 1;
		public const int DailyQuest = 2;
		/// <summary>
		/// Medal codes 0 to 3, with NoneMedal at 0.
		/// </summary>
		public const int NoneMedal = 0;
		public const int CopperMedal = 1;
		public const int SilverMedal = 2;
		public const int GoldMedal = 3;
		/// <summary>
		/// Prop function codes run without gaps from PLUSEXP at 1 to PROPCHANGE at 15.
		/// </summary>
		public const int PLUSEXP = 1;
		public const int PLUSGOLD = 2;
		public const int PLUSSCORE = 3;
		public const int PLUSBUFF = 4;
		public const int PLUSHP = 5;
		public const int PLUSPROPUSETIME = 6;
		public const int RELAY = 7;
		public const int REVIVE = 8;
		public const int REDUCEBLOCKHPLOSS = 9;
		public const int REDUCEHPLOSS = 10;
		public const int PLUSHPRECOVER = 11;
		public const int RANDOMPROP = 12;
		public const int RUSHONLEVELSTART = 13;
		public const int PROPGIFT = 14;
		public const int PROPCHANGE = 15;
		/// <summary>
		/// This run of pet skill codes starts at 2 and skips 3, continuing without gaps from 4 to
		/// 14.
		/// </summary>
		public const int PET_SKILL_CREATE_LEVEL_ITEM = 2;
		public const int PET_SKILL_SLOW_DOWN_VIT_COST = 4;
		public const int PET_SKILL_DESTROY_MONSTER = 5;
		public const int PET_SKILL_EXTRA_EARN = 6;
		public const int PET_SKILL_ABILITY_EXTRA_EARN = 7;
		public const int PET_SKILL_RUNNING_EFFECT = 8;
		public const int PET_SKILL_ADD_EXTRA_SCORE = 9;
		public const int PET_SKILL_FREE_REVIVE = 10;
		public const int PET_SKILL_MAGIC_KEY = 11;
		public const int PET_SKILL_LOCK_HP = 12;
		public const int PET_SKILL_BIG_HORN = 13;
		public const int PET_SKILL_MAGNIFIER = 14;
		/// <summary>
		/// Pet skill ability codes restart at 1 and run to 6, overlapping the pet skill codes
		/// above.
		/// </summary>
		public const int PET_SKILL_ABILITY_BLACK_SOUL = 1;
		public const int PET_SKILL_ABILITY_DROP_TO_HOLE = 2;
		public const int PET_SKILL_ABILITY_NINJIA_RABBIT_CD = 3;
		public const int PET_SKILL_ABILITY_DROP_BOMB_DURATION = 4;
		public const int PET_SKILL_ABILITY_VAMPIRE = 5;
		public const int PET_SKILL_ABILITY_GOLDEVAL_ADD = 6;
		public const int PET_SKILL_ENTITY_SCORE = 1;
		public const int PET_SKILL_ENTITY_HP = 2;
		public const int PET_UPGRADE_PERCENTAGE = 0;
		public const int PET_UPGRADE_ABS = 1;
		public const int EXTRA_EARN_SCORE = 1;
		public const int EXTRA_EARN_HP = 2;
		/// <summary>
		/// Role abilities run without gaps from NoneAbility at 0 to CodenseBlood at 19; the blank
		/// line after SettleAddRate does not break the numbering.
		/// </summary>
		public const int NoneAbility=0;
		public const int SuperPunch=1;
		public const int Substitute=2;
		public const int ThrowBomb=3;
		public const int Doppelganger=4;
		public const int KillScoreAddition=5;
		public const int ExpPackage=6;
		public const int JumpN=7;
		public const int AvatarsDeath=8;
		public const int FallInPitHurtReduce=9;
		public const int KillHPAdd=10;
		public const int RoleDailyLoginAward=11;
		public const int SettleAddRate=12;

		public const int GameModify=13;
		public const int MultiRevive=14;
		public const int ExtraHp=15;
		public const int GoldFlower=16;
		public const int GoldBomb=17;
		public const int FiercePunch=18;
		public const int CodenseBlood=19;
		/// <summary>
		/// QTE results run 0 to 3, with their values rising in the order listed.
		/// </summary>
		public const int FailedQTE=0;
		public const int NormalQTE=1;
		public const int GoodQTE=2;
		public const int PerfectQTE=3;
		public const int QTEInputSequence = 0;
		public const int QTEInputTap=1;
		public const int QTEInputFreshman=2;
		public const int QTEInputScreenTap=3;
		/// <summary>
		/// Normal and ByWeek are both 1.
		/// </summary>
		public const int Normal = 1;
		public const int ByWeek = 1;
		public const int MAIL_TYPE_SYSTEM = 1;
		public const int MAIL_TYPE_FRIEND = 2;
		/// <summary>
		/// Mail resource types 1 to 6 are contiguous, then jump to 17 for the friend relay award.
		/// </summary>
		public const int MAIL_RES_TYPE_FRIEND_HEART = 1;
		public const int MAIL_RES_TYPE_SYSTEM_HEART = 2;
		public const int MAIL_RES_TYPE_SYSTEM_COIN = 3;
		public const int MAIL_RES_TYPE_SYSTEM_DIAMOND = 4;
		public const int MAIL_RES_TYPE_SYSTEM_PRECIOUS = 5;
		public const int MAIL_RES_TYPE_SYSTEM_PROP = 6;
		public const int MAIL_RES_TYPE_FRIEND_RELAY_AWARD = 17;
		/// <summary>
		/// Upper limits for a level layout: 256 terrain entries and 512 items.
		/// </summary>
		public const int MAX_LEVELLAYOUT_TERRAIN_COUNT = 256;
		public const int MAX_LEVELLAYOUT_ITEM_COUNT = 512;


		public const int SingleAward = 0;
		public const int AccAward = 1;
		public const int AutoSend = 0;
		public const int MailSend = 1;
		public const int SelfGet = 2;
		public const int NormalNotice = 0;
		public const int RankNotice = 1;
		public const int WebNotice = 2;
		public const int FirstLogin = 0;
		public const int EveryLogin = 1;
		/// <summary>
		/// Operator codes: NOOPER at 0, arithmetic MULTIPLY to MINUS at 1 to 4, comparisons GREATER
		/// to LESS at 5 to 7.
		/// </summary>
		public const int NOOPER = 0;
		public const int MULTIPLY = 1;
		public const int DIVIDE = 2;
		public const int PLUS = 3;
		public const int MINUS = 4;
		public const int GREATER = 5;
		public const int EQUAL = 6;
		public const int LESS = 7;
		/// <summary>
		/// Guide function codes run without gaps from NoneFunction at 0 to GotoMailUI at 37.
		/// </summary>
		public const int NoneFunction = 0;
		public const int AvatarDialog = 1;
		public const int TextDialog = 2;
		public const int ScreenMask = 3;
		public const int EffectNotice = 4;
		public const int UINotice = 5;
		public const int NPCNotice = 6;
		public const int AvatarControlNotice = 7;
		public const int AlertDialog = 8;
		public const int GuideArrow = 9;
		public const int IgnoreControl = 10;
		public const int GoToRoleInfoUI = 11;
		public const int GoToHallMainUI = 12;
		public const int GoToThroughUI = 13;
		public const int GoToItemUI = 14;
		public const int GoToEquipUI = 15;
		public const int GoToMaterialUI = 16;
		public const int RectHighLightMask = 17;
		public const int ThroughMapFocus = 18;
		public const int GotoTaskUI = 19;
		public const int GotoActiveValueUI = 20;
		public const int GotoActivityUI = 21;
		public const int GotoComSkillUI = 22;
		public const int GotoPetUI = 23;
		public const int GotoRoleLevelUpUI = 24;
		public const int GotoThroughDetailUI = 25;
		public const int TopQuest = 26;
		public const int AvatarDialogAnimation = 27;
		public const int GetRoleAlertDialog = 28;
		public const int GotoGoldShopUI = 29;
		public const int GotoPetLottoryUI = 30;
		public const int GotoPetLevelUpUI = 31;
		public const int GotoActiveValueLottoryUI = 32;
		public const int GotoHeartShopUI = 33;
		public const int GotoEquipLottoryUI = 34;
		public const int GotoEquipEnhanceUI = 35;
		public const int GotoMaterialShopUI = 36;
		public const int GotoMailUI = 37;
		/// <summary>
		/// Guide condition codes run without gaps from NoneCondition at 0 to NodeNoMove at 51.
		/// </summary>
		public const int NoneCondition = 0;
		public const int ClickScreen = 1;
		public const int CDTime = 2;
		public const int FinishGuide = 3;
		public const int RoleUpgrade = 4;
		public const int GetPet = 5;
		public const int RoleUI = 6;
		public const int HallUI = 7;
		public const int ThroughUI = 8;
		public const int ThroughDescUI = 9;
		public const int AwardDialogBtn = 10;
		public const int SelectRole = 11;
		public const int LoadingUI = 12;
		public const int PetUI = 13;
		public const int PetLottoryUI = 14;
		public const int PetLottoryBtn = 15;
		public const int GetPetUI = 16;
		public const int GetPetUIBtn = 17;
		public const int BackHallBtn = 18;
		public const int ClickBtn = 19;
		public const int ThroughOpen = 20;
		public const int Click3DCollider = 21;
		public const int PropUI = 22;
		public const int ComposeSuccess = 23;
		public const int RoleEvolved = 24;
		public const int RoleUnlock = 25;
		public const int EquipPrecious = 26;
		public const int ComSkill = 27;
		public const int NoDialog = 28;
		public const int UIGuideNodeActive = 29;
		public const int MaterialNum = 30;
		public const int ThroughSettleUI = 31;
		public const int CoinNum = 32;
		public const int RoleLevelUpUI = 33;
		public const int ClassicalSettleUI = 34;
		public const int MaterialDetailUI = 35;
		public const int EquipUI = 36;
		public const int EquipLotteryUI = 37;
		public const int EquipUpgradeUI = 38;
		public const int ThroughFailUI = 39;
		public const int MaterialComposeUI = 40;
		public const int TaskUI = 41;
		public const int GameCollectEntity = 42;
		public const int GameRoleHurt = 43;
		public const int GameRoleHP = 44;
		public const int GameRoleFallHole = 45;
		public const int GameRoleDie = 46;
		public const int GameLevelPhaseChange = 47;
		public const int AvatarDialogAnimFinish = 48;
		public const int NodeAnimationFinish = 49;
		public const int MainQuestID = 50;
		public const int NodeNoMove = 51;
	}
}
