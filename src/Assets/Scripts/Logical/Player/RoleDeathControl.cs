/*
 * Tracks a role's death-related phase with a FiniteStateMachine whose states are DeathRelateState
 * values and whose inputs are DeathRelateMessage values. SendMessage takes a message and an
 * optional userData object, the same parameter the private State-to-State methods accept. Seven
 * events report dying, reviving, skill revives, falling into a hole and the grab steps; each has a
 * private backing delegate, and four have protected virtual On methods. EnableDeath and
 * EnableFallHoleHurt start true, and MultiReviveEffectHandle is static.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Buff;
using Protocol;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using uSequencer;

namespace Assets.Scripts.Logical.Player
{
	public class RoleDeathControl
	{
		/// <summary>
		/// DeathRelateStateCount comes last with an implicit value of 8, the number of states
		/// before it.
		/// </summary>
		public enum DeathRelateState
		{
			Normal,
			Inhall,
			ToDying,
			Dying,
			Revive,
			Relay,
			Dead,
			StaticTransport,
			DeathRelateStateCount
		}

		/// <summary>
		/// Nine inputs; unlike the state enum, this one has no Count member.
		/// </summary>
		public enum DeathRelateMessage
		{
			RoleFallHole,
			RoleHpOver,
			UseRevive,
			UseRelay,
			RemoveStopDying,
			StaticTooLong,
			GetHP,
			Pause,
			ToNormalNext
		}

		public struct DyingToReviveParam
		{
			public float ReviveVit;

			public bool RoleSkillRevive;

			/// <summary>
			/// Chaining to this() zeroes both fields first, since a struct constructor must assign
			/// every field. ReviveVit 0 and RoleSkillRevive false remain unless the body sets them.
			/// </summary>
			public DyingToReviveParam(float vit) : this()
			{
			}
		}

		/// <summary>
		/// A default value has ReviveType RoleAbility, the enum's 0 member, and ID 0.
		/// </summary>
		public struct RoleSkillReviveParam
		{
			public RoleDeathControl.RoleSkillReviveType ReviveType;

			public uint ID;
		}

		public enum RoleSkillReviveType
		{
			RoleAbility,
			PetSkill,
			Precious
		}

		public delegate void RoleDyingEventDelegate();

		public delegate void RoleReviveEventDelegate();

		/// <summary>
		/// Receives the revive kind and id by value, as a copy of the struct.
		/// </summary>
		public delegate void RoleSkillReiveveDelg(RoleDeathControl.RoleSkillReviveParam param);

		public delegate void RoleFallHoleEventDelegate();

		public delegate void StartGrabRoleFromHoleEventDelegate(bool isRevive);

		public delegate void FinishGrabRoleFromHoleEventDelegate();

		public delegate void RoleGrabFinishEventDelegate();

		/// <summary>
		/// Resource path of an effect prefab; as a const, it cannot change at run time.
		/// </summary>
		private const string ReviveEffName = "DynamicPrefabs/Effects/LOD/hit_001";

		private const float MaxDyingWaitToRoadTime = 15f;

		/// <summary>
		/// Public fields, both true on construction, so death and fall-hole hurt stay on until a
		/// caller turns them off.
		/// </summary>
		public bool EnableDeath = true;

		public bool EnableFallHoleHurt = true;

		private FiniteStateMachine<RoleDeathControl.DeathRelateState, RoleDeathControl.DeathRelateMessage> _fsm;

		private Transform _reviceEff;

		private uint _defaultEffReviveHandle;

		private uint _currentEffReviveHandle;

		/// <summary>
		/// Static, so one value is shared by every RoleDeathControl, and any code can read or
		/// replace it.
		/// </summary>
		public static uint MultiReviveEffectHandle;

		private float _reviveVit;

		private RoleDeathControl.RoleDyingEventDelegate _roleDyingDelegate;

		private RoleDeathControl.RoleReviveEventDelegate _roleReviveDelegate;

		private RoleDeathControl.RoleSkillReiveveDelg _roleSkillReviveEvent;

		private RoleDeathControl.RoleFallHoleEventDelegate _roleFallHoleDelegate;

		private RoleDeathControl.StartGrabRoleFromHoleEventDelegate _startGrabRoleFromHoleDelegate;

		private RoleDeathControl.FinishGrabRoleFromHoleEventDelegate _finishGrabRoleFromHoleDelegate;

		private RoleDeathControl.RoleGrabFinishEventDelegate _roleGrabFinishDelegate;

		/// <summary>
		/// Backs InhallCanHurt. It stays false until code inside this class sets it, because the
		/// setter is private.
		/// </summary>
		private bool canHurt;

		/// <summary>
		/// Subscribing or unsubscribing locks on this instance through
		/// MethodImplOptions.Synchronized. Delegate.Combine appends the handler, and
		/// Delegate.Remove drops its last occurrence, leaving null after the final one. All seven
		/// events repeat this pattern.
		/// </summary>
		public event RoleDeathControl.RoleDyingEventDelegate RoleDyingDelegate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._roleDyingDelegate = (RoleDeathControl.RoleDyingEventDelegate)Delegate.Combine(this._roleDyingDelegate, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._roleDyingDelegate = (RoleDeathControl.RoleDyingEventDelegate)Delegate.Remove(this._roleDyingDelegate, value);
			}
		}

		public event RoleDeathControl.RoleReviveEventDelegate RoleReviveDelegate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._roleReviveDelegate = (RoleDeathControl.RoleReviveEventDelegate)Delegate.Combine(this._roleReviveDelegate, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._roleReviveDelegate = (RoleDeathControl.RoleReviveEventDelegate)Delegate.Remove(this._roleReviveDelegate, value);
			}
		}

		public event RoleDeathControl.RoleSkillReiveveDelg RoleSkillReviveEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._roleSkillReviveEvent = (RoleDeathControl.RoleSkillReiveveDelg)Delegate.Combine(this._roleSkillReviveEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._roleSkillReviveEvent = (RoleDeathControl.RoleSkillReiveveDelg)Delegate.Remove(this._roleSkillReviveEvent, value);
			}
		}

		public event RoleDeathControl.RoleFallHoleEventDelegate RoleFallHoleDelegate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._roleFallHoleDelegate = (RoleDeathControl.RoleFallHoleEventDelegate)Delegate.Combine(this._roleFallHoleDelegate, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._roleFallHoleDelegate = (RoleDeathControl.RoleFallHoleEventDelegate)Delegate.Remove(this._roleFallHoleDelegate, value);
			}
		}

		public event RoleDeathControl.StartGrabRoleFromHoleEventDelegate StartGrabRoleFromHoleDelegate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._startGrabRoleFromHoleDelegate = (RoleDeathControl.StartGrabRoleFromHoleEventDelegate)Delegate.Combine(this._startGrabRoleFromHoleDelegate, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._startGrabRoleFromHoleDelegate = (RoleDeathControl.StartGrabRoleFromHoleEventDelegate)Delegate.Remove(this._startGrabRoleFromHoleDelegate, value);
			}
		}

		public event RoleDeathControl.FinishGrabRoleFromHoleEventDelegate FinishGrabRoleFromHoleDelegate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._finishGrabRoleFromHoleDelegate = (RoleDeathControl.FinishGrabRoleFromHoleEventDelegate)Delegate.Combine(this._finishGrabRoleFromHoleDelegate, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._finishGrabRoleFromHoleDelegate = (RoleDeathControl.FinishGrabRoleFromHoleEventDelegate)Delegate.Remove(this._finishGrabRoleFromHoleDelegate, value);
			}
		}

		public event RoleDeathControl.RoleGrabFinishEventDelegate RoleGrabFinishDelegate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._roleGrabFinishDelegate = (RoleDeathControl.RoleGrabFinishEventDelegate)Delegate.Combine(this._roleGrabFinishDelegate, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._roleGrabFinishDelegate = (RoleDeathControl.RoleGrabFinishEventDelegate)Delegate.Remove(this._roleGrabFinishDelegate, value);
			}
		}

		/// <summary>
		/// Protected virtual, so a subclass can override how this notification is raised; the three
		/// methods after it work the same way.
		/// </summary>
		protected virtual void OnRoleFallHoleDelegate()
		{
		}

		protected virtual void OnStartGrabRoleFromHoleDelegate(bool isRevive)
		{
		}

		protected virtual void OnFinishGrabRoleFromHoleDelegate()
		{
		}

		protected virtual void OnRoleGrabFinishDelegate()
		{
		}

		public bool InhallCanHurt
		{
			get
			{
				return this.canHurt;
			}
			private set
			{
				this.canHurt = value;
			}
		}

		private void ConstructFsm()
		{
		}

		public void Load()
		{
		}

		public void UnLoad()
		{
		}

		/// <summary>
		/// userData defaults to null when a message carries nothing.
		/// </summary>
		public void SendMessage(RoleDeathControl.DeathRelateMessage msg, object userData = null)
		{
		}

		private void NormalToStaticTransport(object userData)
		{
		}

		private void StaticTransportToNormal(object userData)
		{
		}

		private void OnPetTransportStaticRoleToHighestPoint()
		{
		}

		private void OnPetTransportStaticRoleDone()
		{
		}

		private void NormalToFallHall(object userData)
		{
		}

		private void NormalToHpOver(object userData)
		{
		}

		private void DyingToPause(object userData)
		{
		}

		private void ToDyingToNormal(object userData)
		{
		}

		private void ToDyingToFallHall(object userData)
		{
		}

		private void PauseToDying(object userData)
		{
		}

		private void OnRoleDyingToRoad()
		{
		}

		private void OnRoleDying(bool realTime)
		{
		}

		private void CheckToRevive()
		{
		}

		private void DyingToDead(object userData)
		{
		}

		private void DyingToRevive(object userData)
		{
		}

		public void OnPetGrabRoleToHighestPosition()
		{
		}

		private void ReviveToNormal(object userData)
		{
		}

		private void RelayToNormal(object userData)
		{
		}

		private void InHallToNormal(object userData)
		{
		}

		public void OnPetRevivedRole()
		{
		}

		private void DyingToRelay(object userData)
		{
		}

		public void OnPetReachRebornPosition()
		{
		}

		private void PlayReviveEffect(uint effRevive)
		{
		}

		/// <summary>
		/// Takes the Role as a parameter, because this class keeps no Role field.
		/// </summary>
		public void EnableCollider(Role role, bool enable)
		{
		}
	}
}
