/*
 * Singleton that loads game data tables through ResourceManager and answers lookups into them by
 * id.
 */
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Player
{
	public class PlayerConfig : Singleton<PlayerConfig>
	{
        /// <summary>
        /// Fills only the role and role-ability tables; the other table fields stay null after
        /// Load.
        /// </summary>
        public void Load()
        {
            _role = ResourceManager.GetResArray<RESINFO.ResRole>();
            _roleAbilityData = ResourceManager.GetResArray<RESINFO.ResRoleAbilityData>();
        }

        public void Unload()
        {
        }

	    private RESINFO.ResRole[] _role;
	    private RESINFO.ResPlayerLevelUpData[] _levelUpDatas;

	    private RESINFO.ResRoleAbilityData[] _roleAbilityData;
		private RESINFO.ResRoleSoundInfo[] _roleSoundInfos;
        private RESINFO.ResRoleUpdateInfo[] _roleUpgradeCost;
        private RESINFO.ResRoleEvolveInfo[] _roleEvolveInfo;
	    private RESINFO.ResChgVitSpeed[] _chgVitConfig;

		/// <summary>
		/// The role's row of the role table, or null.
		/// </summary>
		public RESINFO.ResRole GetResRole(uint id)
		{
			// Array.Find returns the first match, so a duplicate id yields the earlier row. If
			// Load has not run, the null array makes the call throw ArgumentNullException.
			return System.Array.Find(_role, row => row.bID == id);
		}

		/// <summary>
		/// The ability's row at that level, or null.
		/// </summary>
		public RESINFO.ResRoleAbilityData GetRoleAbility(byte id, byte level)
		{
			// Both id and level must match, so a level with no row gives null even when the id
			// exists.
			return System.Array.Find(_roleAbilityData, row => row.bID == id && row.bLevel == level);
		}
	}
}
