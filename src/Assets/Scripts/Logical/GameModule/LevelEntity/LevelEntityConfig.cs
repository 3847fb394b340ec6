/*
 * Singleton holding level entity configuration. Its nested types copy rows of the RESINFO resource
 * tables into fields of the security crypto types, and uint-keyed dictionaries index those rows by
 * id. Initialize and Uninitialize have empty bodies, so neither call fills or clears the
 * dictionaries or the id arrays.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.Security.BaseDataTypes;

namespace Assets.Scripts.Logical.GameModule.LevelEntity
{
    public class LevelEntityConfig : Singleton<LevelEntityConfig>
    {
        public const uint HideWallResId = 250;

        public class EntityFunctionData
        {
            public IntCrypto Condition, Type, Param1;

            /// <summary>
            /// Copies the row's Condition, Type and Param1 into the crypto-typed fields; a null row
            /// throws NullReferenceException.
            /// </summary>
            public EntityFunctionData(RESINFO.ResFunctionData data)
            {
                Condition = data.Condition;
                Type = data.Type;
                Param1 = data.Param1;
            }
        }

        public class EntityInfo
        {
            public string Name;
            public string Icon;

            private UintCrypto _resID;

            /// <summary>
            /// Write-only: the setter stores into the crypto-typed backing field, and no getter is
            /// declared, so the value cannot be read back through this class. FlySpeed below works
            /// the same way.
            /// </summary>
            public uint ResID
            {
                set { _resID = value; }
            }

            private FloatCrypto _flySpeed;

            public float FlySpeed
            {
                set { _flySpeed = value; }
            }

            public RESINFO.EntityType Type;
            public EntityFunctionData[] FunctionDatas;
        }

        public class EntityResInfo
        {
            public RESINFO.ResEntityResInfo BaseData;

            public string PrefabPath;
            public string ResPath;
            public System.Collections.Generic.KeyValuePair<string, string>[] EffectRes;
        }

        public class AudioInfo
        {
            public string NormalDeadAudio;
            public string SkillKillAudio;
            public uint GodKillAudioID;
        }

        private System.Collections.Generic.Dictionary<uint, EntityInfo> _entityData;

        private System.Collections.Generic.Dictionary<uint, EntityResInfo> _entityResData;

        private System.Collections.Generic.Dictionary<uint, RESINFO.ResMonsterExplodeEntity> _entityExplodeData;

        /// <summary>
        /// Audio is looked up in two steps: first by a uint id, then by a byte key inside that id's
        /// table.
        /// </summary>
        private System.Collections.Generic.Dictionary<uint, System.Collections.Generic.Dictionary<byte, AudioInfo>>
            _monsterAudioData;

        private uint[] _entityIds;
        private uint[] _entityResIds;

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }
    }
}
