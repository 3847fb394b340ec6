using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Player
{
	/// <summary>
	/// Singleton that holds the player tables filled by Load and released by Unload.
	/// </summary>
	public class PlayerConfig : Singleton<PlayerConfig>
	{
        public void Load()
        {
        }

        public void Unload()
        {
        }

	    /// <summary>
	    /// Table arrays for roles, level-up data, abilities, sounds, upgrade cost, evolution and
	    /// vitality speed.
	    /// </summary>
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
			IEnumerator<RESINFO.ResRole> rows = ResourceManager.GetResEnumerator<RESINFO.ResRole>();
			while (rows.MoveNext())
			{
				if (rows.Current.bID == id)
				{
					return rows.Current;
				}
			}
			return null;
		}

		/// <summary>
		/// The ability's row at that level, or null.
		/// </summary>
		public RESINFO.ResRoleAbilityData GetRoleAbility(byte id, byte level)
		{
			IEnumerator<RESINFO.ResRoleAbilityData> rows = ResourceManager.GetResEnumerator<RESINFO.ResRoleAbilityData>();
			while (rows.MoveNext())
			{
				if (rows.Current.bID == id && rows.Current.bLevel == level)
				{
					return rows.Current;
				}
			}
			return null;
		}
	}
}
