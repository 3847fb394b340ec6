/*
 * Serves one Role's sounds. One dictionary maps each RoleSoundType to a uint value, another maps
 * animation names to sound types, and OnAnimationEvent receives node names and event types from
 * the animation framework. Init stores the role, and RoleAudioId can only be written.
 */
using Assets.Scripts.Framework.Animation;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.Player
{
	public class RoleAudioControl
	{
		private Role _role;

		private Dictionary<RoleSoundType, uint> _audioClips = new Dictionary<RoleSoundType, uint>();

		private Dictionary<string, RoleSoundType> _roleAniToSoundType = new Dictionary<string, RoleSoundType>();

		private byte _roleAudioId;

		public byte RoleAudioId
		{
			set
			{
				this._roleAudioId = value;
			}
		}

		public void Init(Role role)
		{
		}

		public void Destroy()
		{
		}

		public void InitializeAudio()
		{
		}

		private void OnAnimationEvent(string nodeName, AnimationControlNodeEventType type)
		{
		}

		public void PlayMotionSound(RoleSoundType soundType)
		{
		}

		public void PlaySound(RoleSoundType soundType)
		{
		}

		public void StopSound(string nodeName)
		{
		}

		/// <summary>
		/// The first overload also takes an explicit clip key; the second takes only role id and
		/// sound type.
		/// </summary>
		private void AddAudioClip(string clipKey, byte roleID, RoleSoundType soundType)
		{
		}

		private void AddAudioClip(byte roleID, RoleSoundType soundType)
		{
		}

		public void RemoveAudioClip(RoleSoundType soundType)
		{
		}

		private void PlaySoundSource(string nodeName)
		{
		}
	}
}
