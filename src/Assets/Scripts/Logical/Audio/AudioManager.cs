using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Quest;
using Assets.UIRawResources.Script.Hall.Pet;
using UnityEngine;

namespace Assets.Scripts.Logical.Audio
{
    public class AudioManager : MonoSingleton<AudioManager>
    {
        private AudioConfig _config;

        private AudioResource _resource;

        private AudioPlay _play;

        private BetterList<byte> _selectIndices;

        /// <summary>
        /// Each holds up to 8 clips for one selection pass.
        /// </summary>
        private AudioClip[] stableAudioClips = new AudioClip[8];

        private AudioClip[] randomAudioClips = new AudioClip[8];

        private bool _paused;
    }
}
