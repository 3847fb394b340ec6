using Assets.Scripts.Common;
using Assets.Scripts.Framework.Config;
using Assets.Scripts.Logical.Cache;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.MultiMoba;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.PK;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Property;
using Assets.Scripts.Logical.Quest;
using Assets.Scripts.Logical.SNS;
using Assets.Scripts.Logical.Video;
using Assets.Scripts.Task;
using Assets.Scripts.UI;
using Assets.UIRawResources.Script.Common.BossTips;
using Assets.UIRawResources.Script.Hall.Pet;
using Assets.UIRawResources.Script.Hall.Pet.ConfirmSwitch;
using Assets.UIRawResources.Script.Hall.Pet.EvolutionPanel;
using Assets.UIRawResources.Script.Hall.Pet.HudongStatus;
using Assets.UIRawResources.Script.Hall.Pet.PetHudongPanel;
using Assets.UIRawResources.Script.Hall.Pet.PetInfoPanel;
using Assets.UIRawResources.Script.Hall.Pet.PetShowBase;
using Assets.UIRawResources.Script.Hall.Pet.PetSkillUpgradePanel;
using Assets.UIRawResources.Script.Hall.Pet.StarUpgradePanel;
using FastBuf;
using UnityEngine;
using ResCsv;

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
