/*
 * Named integer codes for guide triggers and actions, level entities, materials, mail, pets,
 * precious items, props, QTE input, quests, ranks, roles, terrain and levels. Every member has an
 * explicit value, so reordering or inserting members leaves existing numbers unchanged. Values
 * convert to and from int by cast. The types hold no logic. An enum with no zero member still
 * defaults to 0, which matches none of its names.
 */
namespace RESINFO 
{
    /// <summary>
    /// Values run without gaps from 0 to 51, with NoneCondition at zero, so a range check of 0 to
    /// 51 covers every defined member.
    /// </summary>
    public enum GuideConditionType
    {
        NoneCondition = 0,
        ClickScreen = 1,
        CDTime = 2,
        FinishGuide = 3,
        RoleUpgrade = 4,
        GetPet = 5,
        RoleUI = 6,
        HallUI = 7,
        ThroughUI = 8,
        ThroughDescUI = 9,
        AwardDialogBtn = 10,
        SelectRole = 11,
        LoadingUI = 12,
        PetUI = 13,
        PetLottoryUI = 14,
        PetLottoryBtn = 15,
        GetPetUI = 16,
        GetPetUIBtn = 17,
        BackHallBtn = 18,
        ClickBtn = 19,
        ThroughOpen = 20,
        Click3DCollider = 21,
        PropUI = 22,
        ComposeSuccess = 23,
        RoleEvolved = 24,
        RoleUnlock = 25,
        EquipPrecious = 26,
        ComSkill = 27,
        NoDialog = 28,
        UIGuideNodeActive = 29,
        MaterialNum = 30,
        ThroughSettleUI = 31,
        CoinNum = 32,
        RoleLevelUpUI = 33,
        ClassicalSettleUI = 34,
        MaterialDetailUI = 35,
        EquipUI = 36,
        EquipLotteryUI = 37,
        EquipUpgradeUI = 38,
        ThroughFailUI = 39,
        MaterialComposeUI = 40,
        TaskUI = 41,
        GameCollectEntity = 42,
        GameRoleHurt = 43,
        GameRoleHP = 44,
        GameRoleFallHole = 45,
        GameRoleDie = 46,
        GameLevelPhaseChange = 47,
        AvatarDialogAnimFinish = 48,
        NodeAnimationFinish = 49,
        MainQuestID = 50,
        NodeNoMove = 51,
    }

    /// <summary>
    /// Values run without gaps from 0 to 37, and NoneFunction is the value a default-initialized
    /// field holds. Members spelled GoTo and Goto are distinct names, so a case-sensitive lookup by
    /// name must match the casing exactly.
    /// </summary>
    public enum GuideFunctionType
    {
        NoneFunction = 0,
        AvatarDialog = 1,
        TextDialog = 2,
        ScreenMask = 3,
        EffectNotice = 4,
        UINotice = 5,
        NPCNotice = 6,
        AvatarControlNotice = 7,
        AlertDialog = 8,
        GuideArrow = 9,
        IgnoreControl = 10,
        GoToRoleInfoUI = 11,
        GoToHallMainUI = 12,
        GoToThroughUI = 13,
        GoToItemUI = 14,
        GoToEquipUI = 15,
        GoToMaterialUI = 16,
        RectHighLightMask = 17,
        ThroughMapFocus = 18,
        GotoTaskUI = 19,
        GotoActiveValueUI = 20,
        GotoActivityUI = 21,
        GotoComSkillUI = 22,
        GotoPetUI = 23,
        GotoRoleLevelUpUI = 24,
        GotoThroughDetailUI = 25,
        TopQuest = 26,
        AvatarDialogAnimation = 27,
        GetRoleAlertDialog = 28,
        GotoGoldShopUI = 29,
        GotoPetLottoryUI = 30,
        GotoPetLevelUpUI = 31,
        GotoActiveValueLottoryUI = 32,
        GotoHeartShopUI = 33,
        GotoEquipLottoryUI = 34,
        GotoEquipEnhanceUI = 35,
        GotoMaterialShopUI = 36,
        GotoMailUI = 37,
    }

    /// <summary>
    /// Values start at 1 with no zero member, so default(LevelEntityConditionType) is 0, matches no
    /// name, and Enum.IsDefined returns false for it.
    /// </summary>
    public enum LevelEntityConditionType
    {
        RoleCollideEntity = 1,
        RoleAttackEntity = 2,
        RoleTreadEntity = 3,
    }

    /// <summary>
    /// Values run from 1 to 6 with no zero member, so an unset field reads as 0 and ToString gives
    /// "0" rather than a name.
    /// </summary>
    public enum LevelEntityFunctionType
    {
        ChangeMoney = 1,
        ChangeScore = 2,
        ChangeHp = 3,
        AddBuff = 4,
        TriggerBouns = 5,
        ChangeExpExternal = 6,
    }

    /// <summary>
    /// Numeric limits are stored as enum members, so code needs a cast to use them; for example,
    /// (int)LevelMacros.MAX_LEVELLAYOUT_ITEM_COUNT yields 512.
    /// </summary>
    public enum LevelMacros
    {
        MAX_LEVELLAYOUT_TERRAIN_COUNT = 256,
        MAX_LEVELLAYOUT_ITEM_COUNT = 512,
    }

    /// <summary>
    /// Values ascend in declaration order from gray at 0 to orange at 5, so integer comparisons
    /// such as blue &gt; green follow that order.
    /// </summary>
    public enum LevelUpMatLevel
    {
        gray = 0,
        white = 1,
        green = 2,
        blue = 3,
        purple = 4,
        orange = 5,
    }

    public enum LuckyAwardLimitType
    {
        nToGet = 0,
        nNumLimit = 1,
    }

    public enum LuckyAwardType
    {
        MaterialuckyAward = 0,
    }

    /// <summary>
    /// Values run from 1 to 6 and then jump to 17, so casting any int from 7 to 16 to this type
    /// gives an unnamed value.
    /// </summary>
    public enum MailResType
    {
        MAIL_RES_TYPE_FRIEND_HEART = 1,
        MAIL_RES_TYPE_SYSTEM_HEART = 2,
        MAIL_RES_TYPE_SYSTEM_COIN = 3,
        MAIL_RES_TYPE_SYSTEM_DIAMOND = 4,
        MAIL_RES_TYPE_SYSTEM_PRECIOUS = 5,
        MAIL_RES_TYPE_SYSTEM_PROP = 6,
        MAIL_RES_TYPE_FRIEND_RELAY_AWARD = 17,
    }

    public enum MailType
    {
        MAIL_TYPE_SYSTEM = 1,
        MAIL_TYPE_FRIEND = 2,
    }

    /// <summary>
    /// MaterialTypeCount is 2, the number of members declared before it, so it can bound a loop or
    /// size an array indexed by UpgradeLevel and UpgradeStage.
    /// </summary>
    public enum MaterialType
    {
        UpgradeLevel = 0,
        UpgradeStage = 1,
        MaterialTypeCount = 2,
    }

    public enum MedalType
    {
        NoneMedal = 0,
        CopperMedal = 1,
        SilverMedal = 2,
        GoldMedal = 3,
    }

    public enum NoticeShowType
    {
        FirstLogin = 0,
        EveryLogin = 1,
    }

    public enum NoticeType
    {
        NormalNotice = 0,
        RankNotice = 1,
        WebNotice = 2,
    }

    public enum PetSkillAbilityEarnType
    {
        PET_SKILL_ABILITY_BLACK_SOUL = 1,
        PET_SKILL_ABILITY_DROP_TO_HOLE = 2,
        PET_SKILL_ABILITY_NINJIA_RABBIT_CD = 3,
        PET_SKILL_ABILITY_DROP_BOMB_DURATION = 4,
        PET_SKILL_ABILITY_VAMPIRE = 5,
        PET_SKILL_ABILITY_GOLDEVAL_ADD = 6,
    }

    /// <summary>
    /// Values start at 2 and skip 3, so 0, 1 and 3 cast to this type match no name.
    /// </summary>
    public enum PetSkillEffect
    {
        PET_SKILL_CREATE_LEVEL_ITEM = 2,
        PET_SKILL_SLOW_DOWN_VIT_COST = 4,
        PET_SKILL_DESTROY_MONSTER = 5,
        PET_SKILL_EXTRA_EARN = 6,
        PET_SKILL_ABILITY_EXTRA_EARN = 7,
        PET_SKILL_RUNNING_EFFECT = 8,
        PET_SKILL_ADD_EXTRA_SCORE = 9,
        PET_SKILL_FREE_REVIVE = 10,
        PET_SKILL_MAGIC_KEY = 11,
        PET_SKILL_LOCK_HP = 12,
        PET_SKILL_BIG_HORN = 13,
        PET_SKILL_MAGNIFIER = 14,
    }

    public enum PetSkillEntityEarnType
    {
        PET_SKILL_ENTITY_SCORE = 1,
        PET_SKILL_ENTITY_HP = 2,
    }

    public enum PetSkillExtraEarnType
    {
        EXTRA_EARN_SCORE = 1,
        EXTRA_EARN_HP = 2,
    }

    /// <summary>
    /// PET_UPGRADE_PERCENTAGE is 0 and is therefore the value of any field of this type left
    /// unassigned.
    /// </summary>
    public enum PetSkillUpgradeType
    {
        PET_UPGRADE_PERCENTAGE = 0,
        PET_UPGRADE_ABS = 1,
    }

    public enum PreciousChestType
    {
        WOOD = 0,
        Silver = 1,
        Gold = 2,
        Chip = 3,
    }

    public enum PreciousFunctionType
    {
        None = 0,
        AccountScoreAddition = 1,
        HPAddition = 2,
        AccountCoinAddition = 3,
        XSpeedAddition = 4,
        PropsDurationAddition = 5,
        CollectionsScoreAddition = 6,
        BreakableScoreAddition = 7,
        DailyLoginAward = 8,
        ExpAddition = 9,
        KillMonsterScoreAddition = 10,
        DoubleJumpScoreAddition = 11,
        HPBottleAddition = 12,
        RoleSexScoreAddition = 13,
        BUFFTimeAddition = 14,
        RoleEffect = 15,
        FallHoleReduce = 16,
        ImpactReduce = 17,
        HPCostReduce = 18,
        CorpperTimeAddition = 19,
        HeartRecoverTimeReduce = 20,
        ExtraDailiyQuest = 21,
        StartBUFFTime = 22,
    }

    public enum PreciousParamType
    {
        PARAM_2_EQUIPSLOT_CAST = 1,
        PARAM_3_EQUIPSLOT_CAST = 2,
        PARAM_1_ENLARGEPACK_CAST = 3,
        PARAM_2_ENLARGEPACK_CAST = 4,
        PARAM_3_ENLARGEPACK_CAST = 5,
        PARAM_4_ENLARGEPACK_CAST = 6,
        PARAM_5_ENLARGEPACK_CAST = 7,
    }

    public enum PreciousPathwayType
    {
        Equip = 0,
        Hold = 1,
    }

    /// <summary>
    /// Values run from 1 to 15 with no zero member, so 0 cast to this type has no name.
    /// </summary>
    public enum PropFuncType
    {
        PLUSEXP = 1,
        PLUSGOLD = 2,
        PLUSSCORE = 3,
        PLUSBUFF = 4,
        PLUSHP = 5,
        PLUSPROPUSETIME = 6,
        RELAY = 7,
        REVIVE = 8,
        REDUCEBLOCKHPLOSS = 9,
        REDUCEHPLOSS = 10,
        PLUSHPRECOVER = 11,
        RANDOMPROP = 12,
        RUSHONLEVELSTART = 13,
        PROPGIFT = 14,
        PROPCHANGE = 15,
    }

    /// <summary>
    /// Constants are held as enum members and read by casting; for example,
    /// (int)PropMacros.MAX_PROPFUNC_PARAMLEN gives 100.
    /// </summary>
    public enum PropMacros
    {
        MAX_PROPFUNC_NUM = 2,
        MAX_PROPFUNC_PARAMLEN = 100,
    }

    public enum PropType
    {
        COMMON_PROP = 1,
        MYSTERIOUS_BOX = 2,
        REVIVE_DIAMOND = 3,
        PROP_GIFT = 4,
    }

    /// <summary>
    /// Values ascend from FailedQTE at 0 to PerfectQTE at 3, so a judgement at least as good as
    /// GoodQTE satisfies value &gt;= (int)QTEJudgeType.GoodQTE.
    /// </summary>
    public enum QTEJudgeType
    {
        FailedQTE = 0,
        NormalQTE = 1,
        GoodQTE = 2,
        PerfectQTE = 3,
    }

    public enum QTESeqType
    {
        QTEInputSequence = 0,
        QTEInputTap = 1,
        QTEInputFreshman = 2,
        QTEInputScreenTap = 3,
    }

    public enum QuestType
    {
        GrowQuest = 0,
        AchieveQuest = 1,
        DailyQuest = 2,
    }

    /// <summary>
    /// The single member has value 1, so 0 is not a member.
    /// </summary>
    public enum RankRefreshType
    {
        ByWeek = 1,
    }

    public enum RankType
    {
        Normal = 1,
    }

    /// <summary>
    /// Values run without gaps from 0 to 19, with NoneAbility at zero.
    /// </summary>
    public enum RoleAbilityType
    {
        NoneAbility = 0,
        SuperPunch = 1,
        Substitute = 2,
        ThrowBomb = 3,
        Doppelganger = 4,
        KillScoreAddition = 5,
        ExpPackage = 6,
        JumpN = 7,
        AvatarsDeath = 8,
        FallInPitHurtReduce = 9,
        KillHPAdd = 10,
        RoleDailyLoginAward = 11,
        SettleAddRate = 12,
        GameModify = 13,
        MultiRevive = 14,
        ExtraHp = 15,
        GoldFlower = 16,
        GoldBomb = 17,
        FiercePunch = 18,
        CodenseBlood = 19,
    }

    /// <summary>
    /// Values 0 to 3 ascend in declaration order, from c2b lowest to s2ss highest.
    /// </summary>
    public enum StageUpMatLevel
    {
        c2b = 0,
        b2a = 1,
        a2s = 2,
        s2ss = 3,
    }

    /// <summary>
    /// TERRAIN_TYPE_NORMAL is 0, so an unassigned terrain field reads as that member.
    /// </summary>
    public enum TerrainType
    {
        TERRAIN_TYPE_NORMAL = 0,
        TERRAIN_TYPE_AUTODROP_AFTERPASS = 1,
        TERRAIN_TYPE_AUTODROP_BEFOREPASS = 2,
    }

    /// <summary>
    /// Values run from 1 to 4 with no zero member, so default(ThroughLevelType) is 0 and names none
    /// of them.
    /// </summary>
    public enum ThroughLevelType
    {
        BronzeLevel = 1,
        SilverLevel = 2,
        GoldLevel = 3,
        FindMoneyLevel = 4,
    }
}
