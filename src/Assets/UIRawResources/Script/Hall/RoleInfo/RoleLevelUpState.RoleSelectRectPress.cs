using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.RoleInfo
{
	public partial class RoleLevelUpState
	{
		/// <summary>
		/// The state's handler of a press on the level-up panel's role area.
		/// </summary>
		private void OnRoleSelectRectPress(GameObject go, bool state)
		{
		}
	}
}
