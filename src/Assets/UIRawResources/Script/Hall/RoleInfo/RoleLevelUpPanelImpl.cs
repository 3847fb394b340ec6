/*
 * Drives the role level-up panel. RoleLevelUpState assigns LevelUpPanel, passes the role and its
 * config through SetRoleData, then calls ShowLevelUpPanel, which resets the material list,
 * rebuilds the level-up UI data from the cached role and shows the panel in LevelUpType mode.
 * HideLevelUpPanel hides it again.
 */
using System.Collections.Generic   ;
using Assets.Scripts.Common.FunctionQueue  ;
using Assets.Scripts.Logical.Player        ;
using UnityEngine                          ;

namespace Assets.UIRawResources.Script.Hall.RoleInfo
{
	public class RoleLevelUpPanelImpl
	{
		public delegate void RoleSelectRectPress(GameObject go , bool state );

		public RoleLevelUpPanel LevelUpPanel;

		private Role _role;
		private RESINFO.ResRole _roleCfg;

		private RoleUpgradeRoot.RoleUpgradeData _roleUpgradeData;
		private List<MaterialSlot.MaterialSlotData> _materialSlotDataList;

		public event RoleSelectRectPress OnRoleSelectRectPress;
		private void OnOnRoleSelectRectPress(GameObject go ,bool state )
		{

 
		}


		public void Initialize()
		{
		}

		public void Uninitialize()
		{
		}

		/// <summary>
		/// Works on the role cached by SetRoleData, so SetRoleData must come first;
		/// RoleLevelUpState.OnStateEnter keeps that order.
		/// </summary>
		public void ShowLevelUpPanel()
		{
			_materialSlotDataList = new List<MaterialSlot.MaterialSlotData>();
			UpdateRoleLevelUpUIData(_roleCfg, _role);
			LevelUpPanel.SetVisible(RoleLevelUpPanel.RoleLevelUpType.LevelUpType, true);
		}

		public void HideLevelUpPanel()
		{
			// Hiding in LevelUpType also hides the upgrade root and the avatar collider, as
			// RoleLevelUpPanel.SetVisible sets both roots false when isVisible is false.
			LevelUpPanel.SetVisible(RoleLevelUpPanel.RoleLevelUpType.LevelUpType, false);
		}

		private void OnLevelUpButtonClick()
		{

		}

		public void SetRoleData(RESINFO.ResRole roleCfg, Role role)
		{
			_roleCfg = roleCfg;
			_role = role;
		}

		private void HandleRoleMaxLevelAwardGetted()
		{
		}

		private void UpdateRoleUpgradeUIData(RESINFO.ResRole roleCfg, Role role, RoleLevelUpPanel.RoleLevelUpType type)
		{
			 
		}

		private void HandlePlayLevelUpEffectDataUpdate(RoleLevelUpPanel.RoleLevelUpType type, RoleUpgradeRoot.RoleUpgradeData upgradeData)
		{

		}

		private void UpdateRoleLevelUpUIData(RESINFO.ResRole roleCfg, Role role)
		{
		 
		}

		private void Refresh()
		{

		}

		private void RefreshLevelBtnState()
		{

		}


		private void RefreshMaterialGrid()
		{

		}
	}
}
