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
	}
}
