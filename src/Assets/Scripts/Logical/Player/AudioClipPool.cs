/*
 * Keeps one shared pool, reached through Singleton, of AudioClip objects in a dictionary keyed by
 * string path; OnLoadCompleted has the callback shape that ResourceLoader.Load takes.
 */
using Assets.Scripts.Common;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.Player
{
	public class AudioClipPool : Singleton<AudioClipPool>
	{
		private readonly Dictionary<string, AudioClip> _audioClips = new Dictionary<string, AudioClip>();

		public void Clear()
		{
		}

		protected void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
		{
		}

		private void AddAudioClip(string audioPath, AudioClip audioClip)
		{
		}
	}
}
