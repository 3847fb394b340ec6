/*
 * Turns a server condition type into a new Condition object. A static constructor fills one
 * dictionary that maps MGROUP_CS_CONDITION_TYPE values to creator lambdas. CreateCondition looks
 * the type up and runs its lambda, so each call builds a separate instance with its own progress
 * and delegates. The dictionary is written only in the static constructor and is only read after
 * that. A condition built here has no ServerData yet, and Condition.Activate passes that field to
 * Initialize. A type with no entry gives null instead of throwing, so callers must check the
 * result before using it.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Logical.Condition.Conditions;


using Protocol;

namespace Assets.Scripts.Logical.Condition
{
    /// <summary>
    /// Static, so the whole program shares one map, and the class can be neither instantiated nor
    /// subclassed.
    /// </summary>
    public static class ConditionFactory
    {
        /// <summary>
        /// Values are parameterless factories rather than shared instances. Each Condition holds
        /// per-use state, such as progress and its update and finish delegates, and two users of
        /// the same condition type must not share that state.
        /// </summary>
        private static readonly Dictionary<Protocol.MGROUP_CS_CONDITION_TYPE, Func<Condition>> MapConditionCreators;

        /// <summary>
        /// C# runs this once, before the first call to CreateCondition. If it threw, for example
        /// because a key was repeated, every later use of the class would throw
        /// TypeInitializationException.
        /// </summary>
        static ConditionFactory()
        {
            // The collection initializer calls Add for each pair, so listing a type twice throws
            // ArgumentException here. To support a new server condition type, add one pair whose
            // lambda constructs the matching Condition subclass. For example,
            // CS_COND_SUMLOGIN_DAYS builds a SumLoginDaysCondition, which later copies
            // stSumLoginDays.dwCount from its server item.
            MapConditionCreators = new Dictionary<MGROUP_CS_CONDITION_TYPE, Func<Condition>>
            {
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMSHARE, () => new SumShareCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMPLAYTIMES, () => new FinishGameCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMSCORE, () => new GetScoreCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMLEVELCOIN, () => new GetMoneyCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMCOLLECTITEM, () => new GetItemCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMSPECIALPLAYING, () => new GetSumSpacialPlayingCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMKILLMST, () => new KillMonsterCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMCOSTMONEY, () => new SpendMoneyCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMGIVEHEART, () => new SendHeartCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMSPECIALACTION, () => new GetSumSpecialAction() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMADDDIAMOND, () => new SumAddDiamondCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMDIAMOND_RECHARGE_TIMES, () => new SumDiamondRechargeTimesCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_DIAMOND_RECHARGE_NUM, () => new MaxDiamondRechargeCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_ANY_ROLE_EVOLVE, () => new AnyRoleEvolveCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_ROLE_CNT, () => new RoleNumCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PET_CNT, () => new PetNumCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_FRIEND_CNT, () => new FriendNumCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PLAYER_LEVEL, () => new PlayerLevelCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PLAYER_TOPSCORE, () => new PlayerTopScoreCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PRECIOUS_CNT, () => new PreciousCntCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_LEVELFULL_ROLE_CNT, () => new LevelFullRoleCountCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_ANY_PET_LEVEL, () => new AnyPetLevelCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_ANY_ROLE_LEVEL, () => new AnyRoleLevelCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SKILL_LEVEL, () => new SkillLevelCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMBUY_PET_BY_EGG, () => new SumBuyPetEggCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMBUY_MONEY_BY_DIAMOND_TIMES, () => new SumBuyMoneyByDiamondCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMLOGIN_DAYS, () => new SumLoginDaysCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_CONTINUOUS_LOGIN, () => new ContinueLoginCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_WEEKEND, () => new WeekendLoginCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SPECIAL_DAY, () => new LoginInSpecialDayCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_ROLE_LEVEL, () => new RoleLevelCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PASS_THROUGHLEVEL, () => new ThroughLevelCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_LEVELFULL_RARITY_ROLE_CNT, () => new LevelFullRarityRoleCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_RARITY_UP_ROLE_CNT, () => new RarityRoleCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SKILL_ALL_REACH_LEVEL, () => new AllSkillLevelCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_ANYITEM_UPGRADE, () => new ConditionAnyItemUpgrade() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_HAVE_ROLE, () => new ConditionHaveRole() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SINGLE_GAME_SCORE, () => new GetScoreInOneCommonLevelCondition() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_COST_DIAMOND_BUY_MONEY_ONCE, () => new UseDiamondBuyCoinOneTimeCond() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_COST_DIAMOND_BUY_HEART_ONCE, () => new UseDiamondBuyHeartOneTimeCond() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUM_COST_DIAMOND, () => new UseDiamondAccTotalCond() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUM_COST_HEART, () => new UseHeartAccTotalCond() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUM_LOTTERY_PRECIOUS, () => new PreciousExtractTimeCond() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_ANY_PRECIOUS_LEVEL, () => new ConditionPreciousLevel() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_HAVE_MATERIAL_CNT, () => new ConditionHaveMaterial() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SUMACTIVEVALUE_LOTTERY_CNT, () => new ConditionActiveValueLottery() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SPECIAL_ROLE_PET_PLAYGAMES_CNT, () => new ConditionSpecialRolePetGameTime() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_BUY_HEART_CNT, () => new ConditionBuyHeartCount() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_BUY_MATERIAL_CNT, () => new ConditionBuyMaterialCount() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_BUY_PET_BY_DIAMOND_CNT, () => new ConditionBuyPetByDiamond() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_BUY_PRECIOUS_BY_DIAMOND_CNT, () => new ConditionBuyPreciousByDiamond() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PRECIOUS_REACH_LEVEL, () => new PreciousLevelReachCond() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PASS_HISTORY_SCORE, () => new ConditionCrossHistoryTopScore() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_USEPROP_INLEVEL_CNT, () => new ConditionUseProp() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SPECIAL_ROLE_PET_PASS_LEVEL, () => new ConditionSpecialRolePetPassThroughLevel() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PRECIOUSCHIP_LOTTERY_CNT, () => new ConditionPreciousChipLottery() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_FINISH_DAILYQUEST_CNT, () => new ConditionDeliverDailyQuest() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_COMPOSE_MATERIAL, () => new ConditionComposeMaterial() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_RECEIVE_FRIEND_SEND_HEART_CNT, () => new ConditionReceiveFriendHeart() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_THROUGHLEVEL_STAR_CNT, () => new ConditionThroughLevelStar() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PRECIOUS_SLOT_CNT, () => new ConditionPreciousSlotCount() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PETCHIP_CNT, () => new ConditionPetChipCount() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PETCHIP_LOTTERY_CNT, () => new ConditionPetChipLotteryTimes() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_SPECIAL_ROLE_EQUIP, () => new ConditionSpecialRoleEquip() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_PASS_RANDOM_THROUGHLEVEL, () => new ConditionPassRandomThroughLevel() },
                { MGROUP_CS_CONDITION_TYPE.CS_COND_FINISH_CONDACTIVITY_QUEST_NUM, () => new FinishConditionActivityCount() },
            };
        }

        /// <summary>
        /// A new condition of the given type, or null for a type without a creator.
        /// </summary>
        public static Condition CreateCondition(MGROUP_CS_CONDITION_TYPE type)
        {
            // TryGetValue fills this with the matching creator, or leaves it null when the type
            // has no entry.
            Func<Condition> creator;
            // Example: CS_COND_CONTINUOUS_LOGIN finds its lambda and returns a new
            // ContinueLoginCondition, and two calls return two distinct objects. A type value
            // missing from the map makes TryGetValue return false, so the method returns null
            // without invoking anything.
            return MapConditionCreators.TryGetValue(type, out creator) ? creator() : null;
        }
    }
}
