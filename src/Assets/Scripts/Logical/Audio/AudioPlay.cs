/*
 * Enums and per-sound data for audio playback. EnumAudioID values that are not set explicitly
 * continue from the previous value. The Start and End pairs bracket ID ranges for level entities,
 * props and collectables.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.Audio
{
    public class AudioPlay
    {
        public enum EnumAudioID
        {
            /// <summary>
            /// The unnumbered members count up from here: SuperPunch is 1021, and so on through
            /// MultiRevive, which is 1034.
            /// </summary>
            EnterSuperPunch = 1020,
            SuperPunch,
            LeaveSuperPunch,
            EnterDoppelganger,
            DoppelgangerFlash,
            DoppelgangerPunch,
            LeaveDoppelganger,
            EnterDropBomb,
            ThrowBombs,
            BombExplode,
            LeaveDropBomb,
            FiercePunch,
            AliExtraHp,
            GameModify,
            MultiRevive,

            /// <summary>
            /// DamageTriggerGodKill (2002) falls between LevelEntityAudioStart (2000) and
            /// LevelEntityAudioEnd (2299).
            /// </summary>
            LevelEntityAudioStart = 2000,
            DamageTriggerGodKill = 2002,
            LevelEntityAudioEnd = 2299,

            PropsStart = 2300,
            PropsEnd = 2399,

            LevelCollectStart = 2400,
            LevelCollectEnd = 2499,

            OpenningBGM = 2500,

            QTERockHitTerrain = 2504,

            /// <summary>
            /// These continue from 2504: WaterSkiingEnter is 2505, and so on through
            /// StealSlopHangingEnd, which is 2513.
            /// </summary>
            WaterSkiingEnter,
            WaterSkiingLoop,
            WaterSkiingEnd,

            IceSkiingEnter,
            IceSkiingLoop,
            IceSkiingEnd,

            StealSlopHangingEnter,
            StealSlopHangingLoop,
            StealSlopHangingEnd,

            /// <summary>
            /// These three are set explicitly to 2, 3 and 4 instead of continuing the sequence.
            /// </summary>
            JungleSlopHangingEnter = 2,
            JungleSlopHangingLoop = 3,
            JungleSlopHaningEnd = 4,

            /// <summary>
            /// The sequence picks up at 2514: Revive is 2515, and so on through
            /// MonsterCropperIntro, which is 2519.
            /// </summary>
            QteBossCoinExplode = 2514,
            Revive,
            QteBgmIntro,
            MonsterCropperEnter,
            MonsterCropperGetSword,
            MonsterCropperIntro,
        }
        public enum Type
        {
            RoleMotion = 0,
            RoleFoot = 1,
            RoleVoice = 2,
            Monster = 3,
            Bgm = 4,
            Collection = 5,
            SpecialTerrain = 6,
            RoleLine = 7,
            LevelProps = 8,
            DamageTrigger = 9,
            UI = 10,
            HallBGM = 11,
            None = 12
        }

        public enum Effect
        {
            None,
            FadeinFadeout
        }

        private enum EFadeControl
        {
            Normal,
            Fadein,
            Fadeout
        }

        /// <summary>
        /// Each entry pairs a stable player and a random player, each with its current clip and its
        /// clip array and count; FadeControl tracks the fade state used with the FadeinFadeout
        /// effect.
        /// </summary>
        private class Data
        {
            public uint ID;

            public AudioSource StablePlayer;

            public AudioClip StablePlayerClip;

            public AudioSource RandomPlayer;

            public AudioClip RandomPlayerClip;

            public byte RandomClipsCount;

            public AudioClip[] RandomClips;

            public byte StableClipsCount;

            public AudioClip[] StableClips;

            public Type PlayType;

            public Effect PlayEffect;

            public EFadeControl FadeControl;

            public bool Loop;
        }

        private byte[] _sameTimeCount;

        private bool[] _audioMonopolize;

        private List<Data> _data;

        private List<Data> _useData;

        private bool _isPaused;
    }
}
