using Assets.Scripts.Common.Security;
using Assets.Scripts.Common.Security.BaseDataTypes;
using UnityEngine;

namespace Assets.Scripts.Logical.Prop
{
	/// <summary>
	/// One prop function entry: its type byte is stored through a set-only wrapper property, and
	/// its parameters as ByteCrypto arrays.
	/// </summary>
	public class SafePropFunctionData
	{
		private ByteCrypto _bTyps;

		public ByteCrypto[][] aszParam;

		public byte bTyps
		{
			set
			{
				this._bTyps = value;
			}
		}
	}
}
