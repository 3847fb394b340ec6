/*
 * Types that describe audio resource rows, plus two lookup maps over them. The Environment values
 * 1, 2, 4 and 8 are distinct bits; All is 0, and Count is 9, which is not a single bit.
 */
namespace Assets.Scripts.Logical.Audio
{
    public class AudioConfig
    {
        public enum Environment
        {
            All = 0,
            Hall = 1,
            ClassicsLevel = 2,
            ThroughLevel = 4,
            GameUI = 8,
            Count = 9
        }

        public struct RawAudioResource
        {
            public uint dwId;

            public uint dwEnvirment;

            public byte bRandomAudioProbability;

            public byte bLoop;

            public byte bEffect;
        }

        /// <summary>
        /// Holds one raw row together with per-quality clip counts, the selected fixed and random
        /// indices, and the clip names.
        /// </summary>
        public class AudioResourceData
        {
            public RawAudioResource AudioResource;

            public byte[] BasicAudioCount;

            public byte[] StandardAudioCount;

            public byte[] GoodAudioCount;

            public byte[] BestAudioCount;

            public byte[] SelectedFixedAudioIndex;

            public byte[] SelectedRandomAudioIndex;

            public string[] FixAudioName;

            public string[] RandomAudioName;
        }

        /// <summary>
        /// Two indexes over the same data: one by resource ID, one by Environment.
        /// </summary>
        private System.Collections.Generic.Dictionary<uint, AudioResourceData> _idAudioResourceDatas;

        private System.Collections.Generic.Dictionary<Environment, System.Collections.Generic.List<AudioResourceData>> _envAudioResourceDatas;
    }
}
