/*
 * Stores level layout as per-section records: a list of SectionData for fixed levels, with each
 * section's music, scene names, run speed, stamina costs and ids, and a list of
 * SectionPrimitiveData for random mode, where scene names and entity combinations are paired up.
 * It also keeps an int index alongside the endless data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.Level
{
    public class LevelConfig
    {
        /// <summary>
        /// A const is implicitly static, so it is read as LevelConfig.ViewSectionCount without an
        /// instance.
        /// </summary>
        public const int ViewSectionCount = 3;

        private List<SectionData> _data;

        //随机模式下的数据
        private List<SectionPrimitiveData> _endlessData;

        private int _lastUseEndlessDataIndex;

        public LevelConfig()
        {
        }

        /// <summary>
        /// Private, so only LevelConfig can name it. Because it is a value type, an element read
        /// from _data is a copy, and a change only sticks once the copy is written back into the
        /// list.
        /// </summary>
        private struct SectionData
        {
            public string Bgm;
            public string EntityName; //实体的组合名称
            public string SceneName;
            public string CustomSceneName; //自定义section的名字
            public string SimpleBgName;
            public float Speed; //角色的奔跑速度
            public float VitCostSpeed; //每秒消耗的体力
            public uint LevelSectionID;
            public int DamageTriggerVitCost; //碰到Damage碰撞体消耗的体力
            public int FallHoleVitCost; //碰到掉落陷阱消耗的体力
            public int MonsterHurtVitCost; //碰到怪物消耗的体力
            public uint SettlementId;
        }

        //如果是随机模式，SceneName与CustomSceneName相互搭配组合
        public struct SectionPrimitiveData
        {
            public byte Type; //0.默认，1.MovingPlatform，2.非Moving
            public string SceneName; //场景的名字
            public string CustomSceneName; //自定义section的名字
            public string SimpleBGName;
            /// <summary>
            /// A reference-type field inside a struct: copying a SectionPrimitiveData copies only
            /// the reference, so every copy shares the same list of entity names.
            /// </summary>
            public List<string> Entities; // 实体的组合名称
        }
    }
}
