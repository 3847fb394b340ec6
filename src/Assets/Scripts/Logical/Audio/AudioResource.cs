/*
 * Holds a read-only-reference map from clip names to AudioClips.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.Audio
{
    public class AudioResource
    {
        public readonly Dictionary<string, AudioClip> _nameAudioClips;
    }
}
