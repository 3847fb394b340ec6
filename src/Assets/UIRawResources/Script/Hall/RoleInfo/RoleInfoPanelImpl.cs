/*
 * Connects the role info screen's RoleInfoPanel view to player data. The owning state assigns
 * MainPanel, then Initialize subscribes to four of its events and Uninitialize removes the same
 * four. SetRoleData caches the role and its config, rebuilds the RoleInfoData struct in
 * UpdateCurRoleInfoData, pushes it to the panel and refreshes the select buttons. Clicks come back
 * through the handlers, which either select a role through GamePlayer or raise InfoSwopLevel or
 * InfoSwopRelay so the owning state can switch screens.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Genral;


namespace Assets.UIRawResources.Script.Hall.RoleInfo
{
	public class RoleInfoPanelImpl	
	{
		public delegate void OnInfoSwopLevel();
		public delegate void OnInfoSwopRelay();
		public delegate void DelegateWantSelectRole(byte roleID);
		/// <summary>
		/// Called directly in HandleInfoBtnEvent, so it must be assigned before the level-up button
		/// can fire; RoleMainState assigns it right after Initialize.
		/// </summary>
		public OnInfoSwopLevel InfoSwopLevel;
		public OnInfoSwopRelay InfoSwopRelay;
        public DelegateWantSelectRole OnWantSelectRole; 
  
        public RoleInfoPanel MainPanel;

		/// <summary>
		/// Rebuilt by UpdateCurRoleInfoData and handed to the panel by value; its list fields are
		/// references, so the panel's copy shares the same lists.
		/// </summary>
		private RoleInfoPanel.RoleInfoData _curInfoData;
		private RESINFO.ResRole _roleCfg;
        /// <summary>
        /// Set by SetRoleData; the select-button handlers read its ID, so SetRoleData must run
        /// before those buttons are clicked.
        /// </summary>
        private Role _role;
		
		public RoleInfoPanelImpl()
		{
		}

        /// <summary>
        /// MainPanel must already be set, since every subscription dereferences it.
        /// </summary>
        public void Initialize()
        {
            MainPanel.OnInfoBtnEvent += HandleInfoBtnEvent;
            MainPanel.InfoSwopRelay += HandleInfoSwopRelay;
            MainPanel.OnRoleSelectBtnEvent += HandleRoleSelectBtnEvent;
            MainPanel.OnPreciousSlotClickEvent += HandlePreciousSlotClick;
        }

        public void Uninitialize()
        {
            MainPanel.OnInfoBtnEvent -= HandleInfoBtnEvent;
            MainPanel.InfoSwopRelay -= HandleInfoSwopRelay;
            MainPanel.OnRoleSelectBtnEvent -= HandleRoleSelectBtnEvent;
            MainPanel.OnPreciousSlotClickEvent -= HandlePreciousSlotClick;
        }

		private void HandleInfoSwopRelay()
		{
			if (InfoSwopRelay != null)
			{
				InfoSwopRelay();
			}
		}

        /// <summary>
        /// Only a LevelUpType click switches screens; any other type re-selects GamePlayer's
        /// CurrentShowRoleID. UpdateCurRoleInfoData does not assign BtnType, so with the struct
        /// default of 0 the clicks arrive as LevelUpType.
        /// </summary>
        private void HandleInfoBtnEvent(RoleInfoPanel.RoleInfoData data)
        {
            //对升级的情况进行特殊处理
            if (data.BtnType != RoleInfoPanel.RoleInfoBtnType.LevelUpType)
            {
                GamePlayer.Instance.SelectRole(GamePlayer.Instance.CurrentShowRoleID);
            }
            else
            {
                InfoSwopLevel();//切换到升级状态
                // Tells the guide that the level-up UI is now visible for the shown role;
                // RoleLevelUpState.OnStateLeave sends the matching false when that screen closes.
                Assets.Scripts.Logical.Guide.GuideModule.Instance.EventDispatcher.OnOnRoleLevelUpUIVisibleChange(true, (byte)GamePlayer.Instance.CurrentShowRoleID);
            }
        }

		private void HandleRoleSelectBtnEvent()
		{
            // OnSelectRoleResult is passed as the callback, and it refreshes the select buttons
            // for the same role.
            GamePlayer.Instance.SelectRole(_role.ID, OnSelectRoleResult);
		}

        private void OnSelectRoleResult()
        {
            RefreshRoleSelect(_role.ID);
        }

        public void SetEnableControl(bool enableControl)
        {
        }

        public void EnableScrollEffct(bool isEnable, byte currentShowRoleId)
        {
            MainPanel.EnableScrollEffct(isEnable );

        }

        private void WantBuyBtnClick()
        {
        }

        public void RefreshRoleSelect(byte curRoleID)
        {
            // When the shown role is GamePlayer's current role, the selected marker shows and the
            // select button hides; otherwise the reverse.
            bool selected = curRoleID == GamePlayer.Instance.CurrentRole.ID;
            MainPanel.RoleSelectedBtn.SetActive(selected);
            MainPanel.RoleSelectBtn.SetActive(!selected);
        }

        /// <summary>
        /// Order matters: the info struct is rebuilt before MainPanel.SetData copies it, and the
        /// buttons refresh last using the new role's ID.
        /// </summary>
        public void SetRoleData(RESINFO.ResRole roleData, Role role)
        {
            _roleCfg = roleData;
            _role = role;
            UpdateCurRoleInfoData(roleData, role);
            MainPanel.SetData(_curInfoData, _role.ID);
            RefreshRoleSelect(_role.ID);
        }

		public void Refresh()
		{
		}

        private void UnRegisterRoleEvent()
        {
            
        }

        private void RegisterRoleEvent()
        {
            
        }

        private void OnRolePresentTypeChange(Role.PresentType oldType, Role.PresentType curType)
        {
            
        }

        private void OnRoleLevelChange(int oldlevel, int curlevel)
		{

		}
        private void OnRoleLevelChange()
        {
        }

        private void OnRoleRarityChange(int oldlevel, int curlevel, bool replayModelAnim)
        {
            
        }
        

        /// <summary>
        /// When a scroll item is given, only makes the main panel visible; a null item does
        /// nothing.
        /// </summary>
        private void OnSelectRole(ScrollEffectItem itemcpt)
        {
            if (itemcpt != null)
            {
                RESINFO.ResRole roleData = PlayerConfig.Instance.GetResRole(GamePlayer.Instance.CurrentShowRoleID);
                Role role = GamePlayer.Instance.GetRole(GamePlayer.Instance.CurrentShowRoleID);
                MainPanel.SetVisible(true);
            }
        }


		public void UpdateCurRoleInfoData(RESINFO.ResRole roleCfg, Role role)
		{
			//更新缓存数据
			_curInfoData.PreciousBagSlotDatas =  new List<PreciousBagSlot.PreciousBagSlotData>(6);
            // The list is replaced on every call with capacity 6, but only two entries are added,
            // so RoleInfoPanel.SetData fills the first two grid children and hides the rest. The
            // entries get IDs 0 and 1 and are all unlocked and not operated.
            for (int i = 0; i < 2; ++i)
			{
                PreciousBagSlot.PreciousBagSlotData data = new PreciousBagSlot.PreciousBagSlotData
                {
                    ID = (uint)i,
                    IsLocked = false,
                    IsShowUnlock = false,
                    IsOperationed = false
                };
                _curInfoData.PreciousBagSlotDatas.Add(data);
			}

			_curInfoData.RoleName = role.Name;
			_curInfoData.RoleId = role.ID;
            _curInfoData.RoleEnergy = role.MaxEnerge;

			//技能1
			RESINFO.ResRoleAbilityData skillData = role.RoleAbilities[0].AbilityData;

			// The skill icon path is a fixed folder prefix plus the ability's icon name.
			_curInfoData.Skill1Icon = "Assets/Data/Russian/Character/Skill/" + Util.GetStringByBytes(skillData.szIcon);
			_curInfoData.Skill1Name = Util.GetStringByBytes(skillData.szName);
			_curInfoData.Skill1Id = skillData.bID;
			// The star lists start empty with room for five entries; nothing is added here.
			_curInfoData.Skill1StarDatas = new List<bool>(5);

			//技能2
			skillData = role.RoleAbilities[1].AbilityData;

			// RoleAbilities must hold at least two entries, since indexes 0 and 1 are read
			// directly.
			_curInfoData.Skill2Icon = "Assets/Data/Russian/Character/Skill/" + Util.GetStringByBytes(skillData.szIcon);
			_curInfoData.Skill2Name = Util.GetStringByBytes(skillData.szName);
			_curInfoData.Skill2Id = skillData.bID;
			_curInfoData.Skill2StarDatas = new List<bool>(5);

            // The unlock description comes from the role config, not from the runtime role.
            _curInfoData.CurRoleUnLockDesc = roleCfg.CurrencyTxt;
		}

        private void HandleEquipSlotUnlockEvent(int index)
        {
        }

        private void HandlePreciousSlotClick(int index)
        {
        }
	}
}
