/*
 * Handles the visual effects tied to a character's motion (landing, running, wall jumps, and first
 * and second jumps), each tracked by a uint handle. AlicePlayerController builds it in Awake,
 * calls Initialize in Start and calls Destroy in OnDestroy.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.Character
{
	public class CharacterMotionEffect
	{
		/// <summary>
		/// Resource path of the running effect.
		/// </summary>
		private const string RunningEffectPath = "DynamicPrefabs/Effects/LOD/run_001";

		private readonly Transform _footing;

		private uint _landingEffectHandle;

		private uint _runningEffectHandle;

		private uint _jumpToRightWallHandle;

		private uint _jumpToLeftWallHandle;

		private uint _jump1EffectHandle;

		private uint _jump2EffectHandle;

		private Transform _runningEffect;

		public CharacterMotionEffect(GameObject parentObject, GameObject footing)
		{
		}

		public void Initialize()
		{
		}

		public void UpdateRunningEffectPosition()
		{
		}

		public void ReplaceRunningEffect(uint effHandle)
		{
		}

		public void PlayLandingEffect()
		{
		}

		public void PlayRunningEffect()
		{
		}

		public void StopRunningEffect()
		{
		}

		public void PlayJumpToLeftEffect(Vector3 position)
		{
		}

		public void PlayJumpToRightEffect(Vector3 position)
		{
		}

		public void PlayJump1Effect()
		{
		}

		public void PlayJump2Effect()
		{
		}

		public void Destroy()
		{
		}
	}
}
