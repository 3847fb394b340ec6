/*
 * State of the role sub-state machine that shows the level-up screen. OnStateEnter expects a boxed
 * LevelUpStateData, instantiates the RoleLevelUpPanel prefab from the pool, gives the impl the
 * role and config for that ID, shows the panel and points the top bar's back button at a switch
 * back to RoleMainState. OnStateLeave closes the guide's level-up notice, destroys the panel and
 * clears the back button.
 */
using Assets.Scripts.Common                     ;
using Assets.Scripts.Logical.Player             ;
using Assets.UIRawResources.Script.Genral       ;
using Assets.UIRawResources.Script.Hall.State   ;
using UnityEngine                               ;

namespace Assets.UIRawResources.Script.Hall.RoleInfo
{
	public partial class RoleLevelUpState:IState
	{
		public RoleLevelUpPanelImpl LevelUpImpl;

        public HallRoleState RoleState;
		public const string StateName = "RoleLevelUpState";

	    private byte _currentRoleId;
        public bool IsQuestBookCall;
        /// <summary>
        /// Payload passed to ChangeState for this state; RoleMainState and HandleShowRoleInfo fill
        /// only ID, so IsQuestBookCall stays false from them.
        /// </summary>
        public struct LevelUpStateData
        {
            public int ID;
            public bool IsQuestBookCall;
        }
	    private bool _isLoadModel = false;

	    public byte CurrentShowRoleId
	    {
	        set
	        {
	            
	        }
	    }

		public void InitializeState()
		{
		}

	    public void UninitializeState()
	    {
	    }

        public void OnStateEnter(object usrData)
		{
			// Unboxing: a null usrData throws NullReferenceException and any other type throws
			// InvalidCastException, so every caller must pass this struct.
			LevelUpStateData data = (LevelUpStateData)usrData;
			LevelUpImpl.LevelUpPanel = ((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Role/RoleLevelUpPanel"))).GetComponent<RoleLevelUpPanel>();
			// The same int ID, cast to uint, keys both lookups, so the config and the runtime role
			// always describe the same role.
			LevelUpImpl.SetRoleData(PlayerConfig.Instance.GetResRole((uint)data.ID), GamePlayer.Instance.GetRole((uint)data.ID));
			LevelUpImpl.ShowLevelUpPanel();
			FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(HandleRoleLevelUpToInfo);
		}

        /// <summary>
        /// The guide, when it holds the level-up screen open, is told that it closed.
        /// </summary>
        public void OnStateLeave()
        {
            Assets.Scripts.Logical.Guide.GuideEventDispatcher guide = Assets.Scripts.Logical.Guide.GuideModule.Instance.EventDispatcher;
            if (guide.IsRoleLevelUpUIVisible)
            {
                guide.OnOnRoleLevelUpUIVisibleChange(false, guide.RoleLevelUpUIRoleID);
            }
            // After Destroy, LevelUpImpl.LevelUpPanel still refers to the destroyed component, so
            // the next OnStateEnter must assign a fresh one before use, as it does.
            Object.Destroy(LevelUpImpl.LevelUpPanel.gameObject);
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(null);
        }

		public void OnStateOverride()
		{
			LevelUpImpl.LevelUpPanel.OnRoleSelectRectPress -= OnRoleSelectRectPress;
		}

        public void OnStateResume()
        {
        }

        private void HandleRoleLevelUpToInfo()
        {
            RoleState.RoleStateMachine.ChangeState(RoleMainState.StateName);
        }

        private void HandleLevelUpRoleSelectRectPress(RoleLevelUpPanelImpl.RoleSelectRectPress funObj)
        {
 
        }

        private void HandleUnLevelUpRoleSelectRectPress(RoleLevelUpPanelImpl.RoleSelectRectPress funObj)
        {
 
        }

        private void OnRoleRarityChange(int oldlevel, int curlevel, bool replayModelAnim)
        {
 
        }

        /// <summary>
        /// Ignores hide requests. For a show it first resets the panel using the previously stored
        /// role ID, then re-enters this state with the new ID so OnStateEnter rebuilds the panel
        /// for that role.
        /// </summary>
        private void HandleShowRoleInfo(uint roleId, bool isShow)
        {
            //只有当界面是显示状态的时候才处理
            if(isShow == false)return;

            //清空当前的状态
            SetCurRoleID(_currentRoleId);
            LevelUpStateData data = new LevelUpStateData();
            data.ID = (int)roleId;
            RoleState.RoleStateMachine.ChangeState(RoleLevelUpState.StateName, data);
        }

        private void HandleRoleLevelUp( uint id)
        {
        }

	    /// <summary>
	    /// Requires LevelUpImpl.LevelUpPanel to exist. It stores the ID, pushes ClearData into the
	    /// upgrade root, hides the upgrade button label and hides the level-up root.
	    /// </summary>
	    public void SetCurRoleID(byte roleID)
	    {
	        _currentRoleId = roleID;
            LevelUpImpl.LevelUpPanel.RefreshUpgrade(RoleUpgradeRoot.RoleUpgradeData.ClearData());
            LevelUpImpl.LevelUpPanel.UpgradeRoot.SetBtnLableActive(false);
            LevelUpImpl.LevelUpPanel.LevelUpRoot.SetVisible(false);
	    }
	}
}
