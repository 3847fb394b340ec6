/*
 * Base class for the behaviour controllers in AlicePlayerController's list. The owner sets
 * _alicePlayerController before calling the parameterless SetupMotionDelegate, and calls OnDestroy
 * when tearing down. Every virtual method has an empty body here, so subclasses override only what
 * they need, and only subclasses can set ControllerType.
 */
using Assets.Scripts.Framework.Animation;
using UnityEngine;

public class PlayerBehaviorController
{
	public AlicePlayerController _alicePlayerController;

	private ControllerType _controllerType;

	public ControllerType ControllerType
	{
		get
		{
			return this._controllerType;
		}
		protected set
		{
			this._controllerType = value;
		}
	}

	public virtual void SetupMotionDelegate()
	{
	}

	public virtual void SetupMotionDelegate(DAnimationController animation)
	{
	}

	public virtual void ClearMotionDelegate()
	{
	}

	public virtual void ClearMotionDelegate(DAnimationController animation)
	{
	}

	public virtual void OnCollisionEnter(Collision collisionInfo)
	{
	}

	public virtual void OnCollisionExit(Collision collisionInfo)
	{
	}

	public virtual void OnDestroy()
	{
	}
}
