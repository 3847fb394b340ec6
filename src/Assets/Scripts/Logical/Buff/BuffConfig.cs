/*
 * Buff configuration: six effect path constants with six static uint handle fields named after
 * them, a nested record type for one buff's settings, and dictionaries keyed by int and by string.
 * Initialize and Dispose are the public lifecycle calls, and InitBuffDataBin is private.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.GameModule;
using Texture2D = UnityEngine.Texture2D;
using GameObject = UnityEngine.GameObject;
using Application = UnityEngine.Application;
using Assets.Scripts.Common;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Buff
{
    public class BuffConfig
    {
        /// <summary>
        /// All six paths sit under DynamicPrefabs/Effects: five in the LOD folder and the Eject one
        /// in Common.
        /// </summary>
        public const string GodKillEffectName = "DynamicPrefabs/Effects/LOD/buff_loop_001_start";
        public const string GodKillPointEffectName = "DynamicPrefabs/Effects/LOD/ef_br_hit03_2_0800";
        public const string PerfectKillEffectName = "DynamicPrefabs/Effects/LOD/buff_end_002_1500";
        public const string RoleGetHPEffectName = "DynamicPrefabs/Effects/LOD/ef_dj_xp01_0500";
        public const string MonsterBeChangeEffectName = "DynamicPrefabs/Effects/LOD/buff_end_004_800";
        public const string EjectEffectName = "DynamicPrefabs/Effects/Common/se_tansheqi_01";

        /// <summary>
        /// These static uint fields read 0 until assigned, and each value is shared program-wide.
        /// </summary>
        public static uint GodKillEffectHandle;
        public static uint GodKillPointEffectHandle;
        public static uint PerfectKillEffectHandle;

        public static uint RoleGetHPEffectHandle;

        public static uint MonsterBeChangeEffectHandle;

        public static uint EjectEffectHandle;

        public class TssBuffData
        {
            public int iID;                                // buff数据ID
            public string strName;                         // buff名字
            public string strUIIcon;                       // buff图标
            /// <summary>
            /// These three codes line up with BuffBaseShow.ShowType, whose None, Normal and Fly are
            /// numbered 0, 1 and 2.
            /// </summary>
            public byte bShowType;                         // 显示类型, 0代表无， 1代表普通， 2代表飞行
            public string strStartShow;                    // buff一开始的显示表现
            public string strShow;                         // buff生效时候的显示表现
            public string strEndShow;                      // buff一结束的显示表现
            public uint dwAudioInStart;			           // buff音效1ID，之前为进入时的音效，现改为开始表现的音效
            public uint dwAudioInShow;			           // buff音效2ID，之前为作用时的音效，现改为生效的音效
            public uint dwAudioInEnd;			           // buff结束音效ID，之前为退场时的音效，现改为结束表现的音效
            public FloatCrypto fTime;                          // 时间
            /// <summary>
            /// Stored apart from astAction, so nothing in this type ties this count to the array's
            /// length.
            /// </summary>
            public int iActionCount;                       // buff动作数量
            public RESINFO.BuffActionData[] astAction;     // buff动作列表

            // 以下计算后的属性不可修改，只可读取
            public int[] MutexBuffID;				       // 与该Buff互斥的Buff列表

            public uint uiStartShow;
            public uint uiShow;
            public uint uiEndShow;

            public TssBuffData()
            {

            }
        }

        /// <summary>
        /// Keyed by int, the same type as TssBuffData.iID.
        /// </summary>
        private Dictionary<int, TssBuffData> _buffData;

        /// <summary>
        /// Maps a string to a uint, the same value type as the static effect handle fields above.
        /// </summary>
        private Dictionary<string, uint> _prefabResources;

        private Dictionary<string, Texture2D> _textureResources;

        public BuffConfig()
        {
           
        }

        public void Initialize()
        {
            
        }

        public void Dispose()
        {
          
        }

        private void InitBuffDataBin()
        {
           
        }
    }
}
