/*
 * Senses the player's surroundings for AlicePlayerController, which creates it in Start with
 * itself. It keeps flags for ground contact, blocking ahead, body-centre, foot-kick, shoulder and
 * vision contact with the road, and a prediction of hitting the road on the next fixed update.
 * UpdateProbe is the entry point, and several detecting methods take a Collider array.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.Character
{
	public class PlayerEnvProbe
	{
		private const float DeltaGround = 0.2f;

		/// <summary>
		/// Smaller than the ground margin; AlicePlayerController also has a public DeltaWall field
		/// of its own.
		/// </summary>
		private const float DeltaWall = 0.02f;

		private readonly AlicePlayerController _controller;

		private readonly CapsuleCollider _capsuleCollider;

		private readonly Transform _rootTransform;

		private readonly float _bodyRadius;

		private bool _isBlocked;

		private float _distanceToGround;

		private bool _footTouchedGround;

		private bool _isGrounded;

		private readonly float _distGround;

		private bool _resetFootingNormal;

		private bool _isVerticalRun;

		private AlicePlayerController.RunningOnRoadType _runningOnRoadType;

		private bool _bodycenterTouchedRoad;

		private bool _footKickedRoad;

		private bool _frontBlocked;

		private bool _frontTopEmpty;

		private bool _shoulderTouchedRoad;

		private readonly float _shoulderHeight;

		private bool _visionBlocked;

		private readonly float _bodyEyeHeight;

		private bool _predictNextFixedUpdateHitRoad;

		public bool IsGrounded
		{
			set
			{
			}
		}

		public bool ResetFootingNormal
		{
			set
			{
			}
		}

		public bool IsVerticalRun
		{
			set
			{
			}
		}

		public AlicePlayerController.RunningOnRoadType RunningOnRoadType
		{
			set
			{
			}
		}

		public PlayerEnvProbe(AlicePlayerController controller)
		{
		}

		public void UpdateProbe(bool forceUpdate)
		{
		}

		public void MovablePlatformDetecting()
		{
		}

		private void RoadDetecting()
		{
		}

		private void BodycenterDetecting(Collider[] colliders)
		{
		}

		private void FootKickDetecting(Collider[] colliders)
		{
		}

		private void PredictNextFixedUpdateHitRoad()
		{
		}

		private void FrontBlockedDetecting()
		{
		}

		private void ShoulderDetecting(Collider[] colliders)
		{
		}

		private void VisionDetecting(Collider[] colliders)
		{
		}
	}
}
