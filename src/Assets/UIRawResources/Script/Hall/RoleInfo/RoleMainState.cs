/*
 * Role sub-state showing the role info screen. Entry instantiates the RoleInfoPanel prefab, wires
 * RoleInfoPanelImpl to it, hooks InfoSwopLevel, loads GamePlayer's currently shown role and sets
 * the top-bar back button to return to the hall's main view. The level-up button then leads
 * through InfoSwopLevel to RoleLevelUpState with the shown role's ID.
 */
using Assets.Scripts.Common                         ;
using Assets.Scripts.Logical.ControlFlow            ;
using Assets.Scripts.Logical.Player                 ;
using Assets.UIRawResources.Script.Genral           ;
using Assets.UIRawResources.Script.Hall.State       ;
using UnityEngine                                   ;


namespace Assets.UIRawResources.Script.Hall.RoleInfo
{
	public class RoleMainState:IState
	{
		public RoleInfoPanelImpl InfoPanelImpl;

		public HallRoleState RoleState;

		public byte CurrentShowRoleId;
		public const string StateName = "RoleMainState";

		public void InitializeState()
		{
		}

		public void UninitializeState()
		{
		}

		public void OnStateEnter(object usrData)
		{
			// MainPanel is assigned before Initialize because Initialize subscribes to the panel's
			// events.
			InfoPanelImpl.MainPanel = ((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Role/RoleInfoPanel"))).GetComponent<RoleInfoPanel>();
			InfoPanelImpl.Initialize();
			InfoPanelImpl.InfoSwopLevel = HandleInfoSwopLevel;
			HandleShowRoleInfo(GamePlayer.Instance.CurrentShowRoleID, true);
			FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(HandleRoleInfoToHall);
        }


        public void OnStateLeave()
        {
            InfoPanelImpl.Uninitialize();
            // Uninitialize runs before Destroy so the impl's handlers are removed while the panel
            // still exists.
            Object.Destroy(InfoPanelImpl.MainPanel.gameObject);
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(null);
        }

		public void OnStateOverride()
		{
            InfoPanelImpl.MainPanel.InfoSwopRelay -= HandleInfoSwopLevel;
			InfoPanelImpl.InfoSwopRelay -= HandleInfoSwopRelay;
			InfoPanelImpl.OnWantSelectRole -= HandleWantSelectRole;

		    Assets.Scripts.Framework.Event.EventDispatcher.GetInstance().RemoveEvent(PlayerUISys.EventID.RoleInfoToHallClick, HandleRoleInfoToHall);
		}

        public void OnStateResume()
        {
        }

        private void HandleRoleInfoToHall()
        {
            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
        }

        private void HandleInfoSwopLevel()
        {
            RoleLevelUpState.LevelUpStateData data = new RoleLevelUpState.LevelUpStateData();
            // The byte ID widens to int; IsQuestBookCall keeps its default of false.
            data.ID = CurrentShowRoleId;
            RoleState.RoleStateMachine.ChangeState(RoleLevelUpState.StateName, data);
        }

        private void HandleWantSelectRole(byte roleId)
        {
    
        }

		private void HandleInfoSwopRelay()
		{
 
		}

        private void HandleShowRoleInfo(uint roleId, bool isShow)
        {
            // The cast keeps only the low byte: a role ID of 260 would become 4.
            SetCurRoleID((byte)roleId);
            Refresh();
        }

		private void Refresh()
		{
			// Both lookups use the same CurrentShowRoleId; SetRoleData then rebuilds the panel
			// data and the select buttons.
			InfoPanelImpl.SetRoleData(PlayerConfig.Instance.GetResRole(CurrentShowRoleId), GamePlayer.Instance.GetRole(CurrentShowRoleId));
		}

        private void HandleStartFingerDragEvent()
        {
        }

        private void HandleRoleLevelUp( uint id)
        {
            
        }

	    public void SetCurRoleID(byte roleID)
	    {
	        CurrentShowRoleId = roleID;
	    }
	}

}
