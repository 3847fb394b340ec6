using Assets.Scripts.Common;

namespace Assets.Scripts.Framework.Settings
{
    /// <summary>
    /// The player's settings that depend on the game's state.
    /// </summary>
    public class SettingManager : MonoSingleton<SettingManager>
    {
        /// <summary>
        /// Called whenever a role's level is set.
        /// </summary>
        public void RefreshQualitySettingByRoleLevel(int roleLevel)
        {
        }
    }
}
