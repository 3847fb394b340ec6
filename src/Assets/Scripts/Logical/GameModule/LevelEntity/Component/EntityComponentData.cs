/*
 * Plain data classes that carry per-entity settings into entity components: a base class with the
 * flag for skipping the appear animation, and subclasses adding fields for elite monsters and for
 * remote-attack monsters.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelEntity.Component
{
    /// <summary>
    /// EntityComponent 数据接口
    /// </summary>
    public class EntityComponentDataBase
    {
        /// <summary>
        /// 跳过怪物出场动画
        /// </summary>
        public bool SkipAppearAnimation = false;
    }

    /// <summary>
    /// 精英怪物组件 数据接口
    /// </summary>
    public class EliteMonsterData : EntityComponentDataBase
    {
        public int LifeCount;
        public float HeavyPunchDist;
    }

    /// <summary>
    /// 远程攻击怪物组件 数据接口
    /// </summary>
    public class RemoteMonsterData : EntityComponentDataBase
    {
        public uint FlyItemResId;
        public float Speed;
        public float CdTime;
        public bool Breakable;
        /// <summary>
        /// RemoteMonsterEntityComponent declares public fields with these same names, except that
        /// its FlyItemResId is int rather than uint and its speed field is called FlyItemSpeed.
        /// </summary>
        public float Angel1;
        public float Angel2;
        public float Angel3;
        public float AngleCondition1;
        public float AngleCondition2;
        public float AngleCondition3;
    }
}
