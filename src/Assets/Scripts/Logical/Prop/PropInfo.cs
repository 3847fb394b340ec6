using Assets.Scripts.Common.Security;
using Assets.Scripts.Common.Security.BaseDataTypes;

namespace Assets.Scripts.Logical.Prop
{
	public class PropInfo
	{
		private SafePropData _data;

		/// <summary>
		/// Raised when the prop behind this info changes.
		/// </summary>
		public event Prop.OnChanged UpdateChange;

		public PropInfo(SafePropData data)
		{
			this._data = data;
		}
	}
}
