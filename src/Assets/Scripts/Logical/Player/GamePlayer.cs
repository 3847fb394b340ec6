/*
 * Keeps the player's state as a singleton: currencies, level, experience, the owned roles with the
 * current one, and controller objects for skills, props, materials, hearts and more. Server data
 * enters through Create, which builds the role list before it sets money, diamonds and level.
 * Requests go out through GamePlayerNetwork, and its reply handlers call back into Instance:
 * SelectRole leads to OnRoleSelected, and ReqStartGame leads to OnPrepareGame. Initialize must run
 * first, because it is the only place that creates PlayerNetwork.
 */
using System.Timers;
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.GameSystem;
using Assets.Scripts.Logical.ComSkill;
using Assets.Scripts.Logical.GameMaterial;
using Assets.Scripts.Logical.GameModule;
using static Assets.Scripts.Logical.GameModule.LevelEntity.EntityFunction;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Prop;
using Assets.Scripts.Logical.Score;
using Protocol;

namespace Assets.Scripts.Logical.Player
{
    /// <summary> 
    /// Description: 玩家实体
    /// </summary>
    public partial class GamePlayer : Singleton<GamePlayer>
    {
        public delegate void DelegateRarityChange(Role role, int oldRarity, int curRarity);
        public delegate void DelegateAttributeChange();
        public delegate void DelegateRoleLevelChange(uint id);
        public delegate void DelegateRoleUpgrade(byte id, int oldLevel, int newLevel);
        public delegate void DelegateCoinChange(MGROUP_CS_COINTYPE coinType, int change, int curVal);
        public delegate void DelegateDiamondChange(int change);
        public delegate void DelegatePlayerLevelChange(int level, int diamond, int money, int scoreAddRate);
        public delegate void OnSelectRoleResult();
        
        public delegate void DelegateVoid();

        /// <summary>
        /// Set by SelectRole and used by a successful OnRoleSelected. A second SelectRole sent
        /// before the reply replaces the first callback, so only the latest one runs.
        /// </summary>
        private OnSelectRoleResult _selectRoleCallback;
        /// <summary>
        /// These are public delegate fields, not events, so outside code can also assign or invoke
        /// them directly.
        /// </summary>
        public DelegateDiamondChange OnDiamondChangeEvent;
        public DelegateCoinChange OnCoinChangeEvent;
        private IntCrypto _level;
        /// <summary>
        /// Id of the current role; it is set from server data in InitRolesBySvrData and changed by
        /// a successful OnRoleSelected.
        /// </summary>
        private byte _curRoleID;
        private byte _relayRoleID;
        private ushort _heartRefreshInterval;
        private uint _heartRefreshExpireTime;
        /// <summary>
        /// Filled only by InitRolesBySvrData, which replaces it with a new list on each call.
        /// </summary>
        private List<Role> _roles;
        private Role _friendRelayRole;
        private List<byte> _trialRoleList;
        /// <summary>
        /// Created once and readonly, so the reference never changes even though the contents may.
        /// </summary>
        private readonly List<NumPairData> _curLevelUseRoles = new List<NumPairData>();

        /// <summary>
        /// Raised by SetLevel with no arguments; subscribers read Level themselves.
        /// </summary>
        public event DelegateAttributeChange OnLevelChange;

        public event DelegateRoleLevelChange OnRoleLevelChange;

        public event DelegateRoleUpgrade OnRoleUpgradeEvent;

        public event DelegateRarityChange OnRarityChange;

        public event DelegatePlayerLevelChange OnPlayerLevelChange;

        public void OnOnRarityChange(Role role, int oldRarity, int curRarity)
        {
        }

        public bool UsingFriendRelayRole { get; private set; }

        public bool RoleRelaying { get; set; }

        private void OnOnCoinChangeEvent(MGROUP_CS_COINTYPE coinType, int change, int curVal)
        {
        }

        public int Money
        {
            get;
            private set;
        }

        public int PetChip
        {
            get;
            private set;
        }

        /// <summary>
        /// Write-only from outside: other code can set today's pet chip count, but only this class
        /// can read it.
        /// </summary>
        public int TodayPetChipGot
        {
            set;
            private get;
        }

        public int EquipChip
        {
            get;
            private set;
        }

        public int TodayEquipChipGot
        {
            get;
            private set;
        }

        public int Diamond
        {
            get;
            private set;
        }

        public int Heart
        {
            get;
            private set;
        }
      
        public int Level
        {
            get;
            private set;
        }

        public int Exp
        {
            get;
            private set;
        }

        public Role CurrentRole
        {
            get;
            private set;
        }

        public ComSkillModule Skill
        {
            get;
            private set;
        }

        public PropManager Prop
        {
            get;
            private set;
        }

        public MaterialPack MatPack
        {
            get;
            private set;
        }

        public HeartControl HeartCtrl
        {
            get;
            private set;
        }

        public GamePlayerNetwork PlayerNetwork
        {
            get;
            private set;
        }

        public RoleDeathControl RoleDeathCtrl
        {
            get;
            private set;
        }

        public PlayerVitControl PlayerVitCtrl
        {
            get;
            private set;
        }

        public enum GameAccountType
        {
            GameAccountNormal = 0,          //普通账号
            GameAccountRestart = 1,         //重开账号
            GameAccountHall = 2,            //大厅进入新版本账号
        }

        /// <summary>
        /// Public setter with a private getter, so callers can assign the account type but only
        /// this class reads it.
        /// </summary>
        public GameAccountType PlayerAccountType
        {
            set;
            private get;
        }

        public bool CreateFinish
        {
            get;
            private set;
        }


        /// <summary>
        /// Must run before ReqStartGame or SelectRole, since both call through PlayerNetwork and it
        /// is created only here; calling them first throws a NullReferenceException.
        /// </summary>
        public void Initialize()
        {
            PlayerNetwork = new GamePlayerNetwork();
        }

        public void Uninitialize()
        {
        }

        //创建联系好友的临时援护角色
        public void CreateCurrentFriendRelayRole(byte roleId, byte roleLevel, byte roleRarity)
        {
        }

        //删除当前背包中的临时角色
        public void DeleteFriendRelayRole()
        {
        }

        /// <summary>
        /// Roles are built first, so CurrentRole is already set when SetLevel raises OnLevelChange.
        /// Money and PetChip are assigned straight to auto-properties and raise no event, and
        /// diamonds go through InitDiamondNum.
        /// </summary>
        public void Create(CSDT_NORMAL_RSP_INFO data)
        {
            InitRolesBySvrData(data.stRoleInfo);
            Money = (int)data.stPlayerBaseInfo.dwMoney;
            InitDiamondNum((int)data.stPlayerBaseInfo.dwDiamond);
            SetLevel(data.stPlayerBaseInfo.bLevel);
            PetChip = data.stChipInfo.wPetChipCnt;
        }

        private void OnPlayerInitOK()
        {
        }

        //同步网络包属性
        public void RefreshDataBySyncFromSvr(CSDT_PLAYER_BASEINFO stPlayerBaseInfo, CSDT_ROLEINFO stRoleInfo, CSDT_HEART_INFO stHeart, CSDT_CHIP_INFO stChipInfo)
        {
        }

        /// <summary>
        /// Builds the role list from the first bHaveRoleCnt entries of astHaveRoleData, and gives
        /// each role its abilities at their levels. CurrentRole is set only when an entry's id
        /// equals bCurRoleID; if none matches, it keeps its earlier value, which is null on the
        /// first call. Example: count 2, ids 1 and 3, current id 3 gives two roles, with the second
        /// as CurrentRole.
        /// </summary>
        private void InitRolesBySvrData(CSDT_ROLEINFO stRoleInfo)
        {
            _curRoleID = stRoleInfo.bCurRoleID;
            // The shown role id starts out the same as the current one.
            CurrentShowRoleID = _curRoleID;
            _roles = new List<Role>();
            for (int i = 0; i < stRoleInfo.bHaveRoleCnt; i++)
            {
                ROLEDATA roleData = stRoleInfo.astHaveRoleData[i];
                Role role = new Role();
                role.Create(roleData.bID, roleData.bLevel, 0, roleData.bRarity, Role.PresentType.Own, false);
                // Each ability entry is applied in order by id and level, so a role gets exactly
                // bAbilityCnt updates.
                for (int j = 0; j < roleData.bAbilityCnt; j++)
                {
                    role.UpdateRoleAbility(roleData.astAbility[j].bID, roleData.astAbility[j].bLevel);
                }
                _roles.Add(role);
                if (roleData.bID == _curRoleID)
                {
                    CurrentRole = role;
                }
            }
        }

        public void Destroy()
        {
        }
        //for game
        public void ReqStartGame(MGROUP_CS_LEVEL_MODEL gameModel)
        {
            // Only sends the request; the game is prepared later, when the server's success reply
            // reaches OnPrepareGame.
            PlayerNetwork.ReqStartGame(gameModel);
        }

        /// <summary>
        /// The server has agreed to the start: the run's level is made and the role's model for the
        /// run is loaded; the run starts once the model is in (OnGameStart).
        /// </summary>
        public void OnPrepareGame()
        {
            GameLevelModule.Instance.CreateCommonLevel(0, false);
            // Loads CurrentRole's model, so a current role must exist by this point.
            LoadModelForGame();
        }

        /// <summary>
        /// The role's model for the run is in: the current pet goes in play beside the role and the
        /// level starts.
        /// </summary>
        public void OnGameStart()
        {
            RolePet pet = PetManager.Instance.CurrentPet;
            // The pet drops its hall resources before it takes control for the run beside
            // CurrentRole. Its start point is read from CurrentRole.RoleTransform, so the role's
            // model must already be in place.
            pet.UnloadHallResources();
            pet.StartGameControl(CurrentRole, CurrentRole.RoleTransform.position);
            // The level starts only after the pet is placed; both arguments are passed as null.
            GameLevelModule.Instance.StartLevel(null, null);
        }

        public void OnGameEnd()
        {
        }

        public void LoadModelForGame()
        {
            CurrentRole.LoadModel();
        }

        public void UnloadModelForGame()
        {
        }

        public void LoadModelForHall(bool current = false)
        {
            
        }

        public void UnloadModelForHall()
        {
        }

        public void ChangeMoney(int value)
        {
        }

        public void ChangePetChip(int value)
        {
        }

        public void ChangeEquipChip(int value)
        {
        }

        /// <summary>
        /// Sets Diamond outright and raises no event; Create uses it for the server's starting
        /// count.
        /// </summary>
        public void InitDiamondNum(int value)
        {
            Diamond = value;
        }

        public void ChangeDiamond(int value)
        {
        }

        public void ChangeMaterial(byte id, int value)
        {
        }

        public void SetExp(int expValue)
        {

        }

        public void ChangeExp(int value)
        {
        }

        private void CheckLevelUp()
        {

        }

        /// <summary>
        /// Assigns Level, then raises OnLevelChange if anyone has subscribed; the event fires even
        /// when the new level equals the old one.
        /// </summary>
        public void SetLevel(int level)
        {
            Level = level;
            if (OnLevelChange != null)
            {
                OnLevelChange();
            }
        }

        public void RefreshLevelBar()
        {
        }

        public void OnNetLevelUp(int targetLevel, uint curExp)
        {
        }

        private void HandleConfrimLevelUp()
        {
        }

        private void InitializeHeart(int heartNum, int nextTime)
        {
        }

        public void RefreshHeartInterval(uint uiHeartNum, ushort wNewHeartInterval, uint uiExpireTime, int iLeftTime)
        {
        }

        public void SyncSvrHeart(int curHeartValue, int leftSecondsToGetHeart)
        {
        }

        public void ChangeHeart(int value)
        {
        }

        /// <summary>
        /// The uint id is forwarded as is; GamePlayerNetwork narrows it to a byte when it builds
        /// the packet.
        /// </summary>
        public void SelectRole(uint roleId, OnSelectRoleResult selectRoleCallback = null)
        {
            _selectRoleCallback = selectRoleCallback;
            PlayerNetwork.RequestSelectRole(roleId);
        }

        /// <summary>
        /// The shown caller, GamePlayerNetwork.OnSelectRoleRsp, calls this only on success, with
        /// true. On false nothing changes, and any stored callback stays until the next SelectRole
        /// replaces it. The callback runs after CurrentRole is updated, so it sees the new role,
        /// and it is then cleared so it runs once.
        /// </summary>
        public void OnRoleSelected(bool success, byte roleid)
        {
            if (!success)
            {
                return;
            }

            _curRoleID = roleid;
            CurrentRole = GetRole(roleid);
            if (_selectRoleCallback != null)
            {
                _selectRoleCallback();
            }

            _selectRoleCallback = null;
        }

        public void SelectRelayRole(uint roleId)
        {
        }

        public void OnRelayRoleSelected(bool success, byte roleid)
        {
        }


        public void OnRoleUpgradeRarity(uint id, byte rarity)
        {
        }

        private void OnOnRoleUpgrade(byte id, int oldLevel, int newLevel)
        {
           
        }

        public void OnRoleUpgrade(byte id, byte level, byte rarity)
        {
        }



        private void OnOnLevelChange()
        {
        }

        public void RegisterOnRenderQualityChange()
        {
        }

        public void UnRegisterOnRenderQualityChange()
        {
        }

    }
}
