/*
 * Maps a role's interactions with level entities to effects on the role. EntityCondition lists the
 * ways a role can meet an entity and EntityFunctionType lists the effects, and each effect has its
 * own private static method. The public entry is the static Execute, which takes an entity
 * resource id and a condition. The money, score and hp methods also receive the entity's config
 * entry and the condition, while the buff, bonus and experience methods receive only a value.
 * Subscribers to the static EntityFunctionExcutedEvent are given only the effect type.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove;
using static Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Object = System.Object;

namespace Assets.Scripts.Logical.GameModule.LevelEntity
{
    public class EntityFunction
    {  
        /// <summary>
        /// 角色与主线道路上的实体发生交互时改变数据的触发条件
        /// </summary>
        public enum EntityCondition
        {
            /// <summary>
            /// Values start at 1, so default(EntityCondition), which is 0, matches no named member.
            /// </summary>
            RoleCollideEntity = 1,
            RoleAttackEntity = 2,
            RoleTreadEntity = 3,
            PetAddDirectly = 4,
        }

        /// <summary>
        /// 实体交互之后，改变的所有函数
        /// </summary>
        public enum EntityFunctionType
        {
            /// <summary>
            /// Also starts at 1; the private methods below are in the same order as these values.
            /// </summary>
            ChangeMoney = 1,       //改变金币数量
            ChangeScore = 2,       //改变得分数量
            ChangeHp = 3,          //改变生命数量
            AddBuff = 4,           //为角色添加Buff
            TriggerBonus = 5,      //触发特殊事件
            ChangeExpExternal = 6, //改变外部经验值
        }

        public delegate void OnEntityFunctionExcuted(EntityFunctionType type);

        /// <summary>
        /// Static, so a handler stays subscribed for every entity until it is removed, and it is
        /// told only the effect type, not which entity caused it.
        /// </summary>
        public static event OnEntityFunctionExcuted EntityFunctionExcutedEvent;

        #region 角色采集实体物体时触发(主要为普通煎蛋，小鸡，竖着的金币23枚)
        public static void Execute(uint resId, EntityCondition entityCondition)
        {
        }
        #endregion

        #region 更改角色金币
        /// <summary>
        /// Gets the entity's config entry and the condition that triggered it, as well as the
        /// amount.
        /// </summary>
        private static void ChangeMoneyFunction(LevelEntityConfig.EntityInfo resData, int value, EntityCondition entityCondition)
        {
        }
        #endregion

        #region 改变角色得分
        private static void ChangeScoreFunction(LevelEntityConfig.EntityInfo resData, int value, EntityCondition entityCondition)
        {
        }
        #endregion

        #region 改变角色生命值
        private static void ChangeHpFunction(LevelEntityConfig.EntityInfo entityData, int value, EntityCondition entityCondition)
        {
        }
        #endregion

        #region 给角色添加Buff
        /// <summary>
        /// The buff, bonus and experience methods get only the value, with no entity config or
        /// condition.
        /// </summary>
        private static void AddBuffFunction(int value)
        {
        }
        #endregion

        #region 触发奖励事件
        private static void TriggerBonusFunction(int value)
        {
        }
        #endregion

        #region 改变外部获得的经验值
        private static void ChangeExternalExp(int value)
        {
        }
        #endregion
    }
}
