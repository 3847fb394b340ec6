/*
 * Holds a prop's info, its list of functions and a used flag that can only be set from outside;
 * OnChanged is the delegate type that PropInfo raises on a change.
 */
using System.Collections.Generic;
using Assets.Scripts.Common.Security;
using Assets.Scripts.Logical.Prop.Function;
using UnityEngine;

namespace Assets.Scripts.Logical.Prop
{
	public class Prop
	{
		public delegate void OnChanged(PropInfo info);

		private List<IPropFunction> _propFunctions;

		private PropInfo _info;

		private bool _used;

		public PropInfo Info
		{
			get
			{
				return this._info;
			}
			private set
			{
				this._info = value;
			}
		}

		public bool Used
		{
			set
			{
				this._used = value;
			}
		}

		public void Destroy()
		{
		}

		public void Pause()
		{
		}

		public void Resume()
		{
		}
	}
}
