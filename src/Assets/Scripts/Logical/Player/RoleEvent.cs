/*
 * Routes role events such as kills, hurts, collections and skill revives to listeners. It has two
 * channels: a multicast delegate with a ref handled flag, and a table of typed Action handlers per
 * EventType. GetInstance lazily creates one shared instance.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using static Assets.Scripts.Logical.GameModule.GameLevelModule;
using System;
using System.Runtime.CompilerServices;

namespace Assets.Scripts.Logical.Player
{
	public class RoleEvent
	{
		public enum EventType
		{
			KillMonster,
			Hurt,
			Collection,
			RoleSkillReviveEvent
		}

		/// <summary>
		/// Because handled is passed by ref, every handler in the invocation list sees, and can
		/// change, the same variable.
		/// </summary>
		public delegate void RoleEventDelegate(RoleEvent.EventType e, object o, ref bool handled);

		private RoleEvent.RoleEventDelegate _eventDelegate;

		private static RoleEvent _instance;

		/// <summary>
		/// Typed handlers by event, in the order they were added.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<RoleEvent.EventType, Delegate> _handlers = new System.Collections.Generic.Dictionary<RoleEvent.EventType, Delegate>();

		public RoleEvent()
		{
		}

		private event RoleEvent.RoleEventDelegate EventDelegate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._eventDelegate = (RoleEvent.RoleEventDelegate)Delegate.Combine(this._eventDelegate, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._eventDelegate = (RoleEvent.RoleEventDelegate)Delegate.Remove(this._eventDelegate, value);
			}
		}

		/// <summary>
		/// The public constructor still allows separate instances, each with its own handler table.
		/// </summary>
		public static RoleEvent GetInstance()
		{
			return _instance ?? (_instance = new RoleEvent());
		}

		/// <summary>
		/// Drops the handlers the event has, so the one added next is the highest.
		/// </summary>
		public void FetchRoleEvent(RoleEvent.EventType e)
		{
			_handlers.Remove(e);
		}

		/// <summary>
		/// Combine with a null current returns the handler alone. Adding a handler of a different T
		/// to the same event throws ArgumentException, since combined delegates must share one
		/// type.
		/// </summary>
		public void AddEventHandler<T>(RoleEvent.EventType e, Action<T> handler)
		{
			Delegate current;
			_handlers.TryGetValue(e, out current);
			_handlers[e] = Delegate.Combine(current, handler);
		}

		public void AddEvent(RoleEvent.RoleEventDelegate d)
		{
		}

		public void RemoveEvent(RoleEvent.RoleEventDelegate d)
		{
		}

		public void ClearEvent()
		{
		}

		public void DispatchEvent(RoleEvent.EventType e, object o)
		{
		}

		public void DispatchEvent(RoleEvent.EventType e, object o, ref bool handled)
		{
		}
	}
}
