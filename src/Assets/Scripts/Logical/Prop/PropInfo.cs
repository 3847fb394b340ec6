using Assets.Scripts.Common.Security;
using Assets.Scripts.Common.Security.BaseDataTypes;

namespace Assets.Scripts.Logical.Prop
{
	public class PropInfo
	{
		private SafePropData _data;
	}
}
