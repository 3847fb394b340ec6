/*
 * A MonoSingleton that plays a sound by its audio resource ID and can silence everything on its
 * object. Play scans the ResAudioResource table, and for the first row with a matching ID it adds
 * a new AudioSource to this GameObject and plays that row's first fixed clip. ResetAudios stops
 * every AudioSource on the object and clears its clip.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Quest;
using Assets.UIRawResources.Script.Hall.Pet;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Assets.Scripts.Logical.Audio
{
    public class AudioManager : MonoSingleton<AudioManager>
    {
        private AudioConfig _config;

        private AudioResource _resource;

        private AudioPlay _play;

        private BetterList<byte> _selectIndices;

        private AudioClip[] stableAudioClips = new AudioClip[8];

        private AudioClip[] randomAudioClips = new AudioClip[8];

        private bool _paused;

        /// <summary>
        /// Plays the first fixed clip of the audio resource row with this id on a new source.
        /// </summary>
        public void Play(uint audioId)
        {
            // The whole table is scanned linearly on every call; when no row matches, nothing
            // plays.
            IEnumerator<RESINFO.ResAudioResource> rows = ResourceManager.GetResEnumerator<RESINFO.ResAudioResource>();
            while (rows.MoveNext())
            {
                if (rows.Current.dwId != audioId)
                    continue;
                // Each call adds another component; ResetAudios stops these components but does
                // not remove them.
                AudioSource source = gameObject.AddComponent<AudioSource>();
                // The clip name is the UTF-8 text of szFixAudio1, cut at the first NUL;
                // Resources.Load returns null for a name it cannot find, leaving the source with
                // no clip.
                source.clip = Resources.Load<AudioClip>(Encoding.UTF8.GetString(rows.Current.szFixAudio1).Split('\0')[0]);
                source.Play();
                return;
            }
        }

        public void ResetAudios()
        {
            // Stops every AudioSource on the object, including ones not added by Play.
            foreach (AudioSource source in GetComponents<AudioSource>())
            {
                source.Stop();
                source.clip = null;
            }
        }
    }
}
