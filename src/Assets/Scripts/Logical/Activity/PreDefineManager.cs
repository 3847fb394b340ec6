using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Activity
{
	/// <summary>
	/// Limits that the client checks before it takes what the server gives.
	/// </summary>
	public class PreDefineManager : Singleton<PreDefineManager>
	{
		public struct ReturnValue
		{
			public bool flag;

			public int value;
		}

		/// <summary>
		/// How many award packages the role's server package holds at most.
		/// </summary>
		public const int RoleServerPackageCapacity = 16;

		/// <summary>
		/// Award packages that the role's server package holds now.
		/// </summary>
		public uint RoleServerPackageCount;

		/// <summary>
		/// flag is false when count more packages would pass the capacity; value is then the
		/// capacity.
		/// </summary>
		public ReturnValue CheckRoleServerPackageCapacityOverLimit(uint count)
		{
			ReturnValue result;
			result.flag = this.RoleServerPackageCount + count <= RoleServerPackageCapacity;
			result.value = result.flag ? 0 : RoleServerPackageCapacity;
			return result;
		}
	}
}
