/*
 * Models one playable role, and Create must run first. Create loads the role's table row from
 * PlayerConfig by id, which NeedCost, NeedCoin and MaxEnerge read. It sets name and icon from that
 * row, stores level, sort, rarity and presence state, and starts an empty ability list that
 * UpdateRoleAbility fills by id. LoadModel asks ResourceLoader for the prefab; OnLoadCompleted
 * instantiates it, caches its transform and then calls GamePlayer.Instance.OnGameStart, so game
 * start follows the model load. Animation and SetAnimationState need that model, and listeners
 * subscribe to four events whose add and remove lock on the role.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework.Animation;
using Assets.Scripts.Framework.Settings;
using Assets.Scripts.Logical.Buff;
using Assets.Scripts.Logical.Condition;
using static Assets.Scripts.Logical.GameModule.GameLevelModule;
using Assets.Scripts.Logical.Player.Ability;
using Assets.Scripts.Logical.Precious;
using Protocol;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using uSequencer;

namespace Assets.Scripts.Logical.Player
{
	public class Role
	{
		public delegate void DelegatePresentTypeChange(Role.PresentType oldType, Role.PresentType curType);

		public delegate void DelegateLevelChange(int oldLevel, int curLevel);

		public delegate void DelegateRarityChange(int oldRarity, int curRarity, bool replayModelAnim);

		public delegate void DelegateHpChanged(float changeVal, Role.HpChangeType type);

		public enum PresentType
		{
			Lock,
			Unlock,
			Own
		}

		public enum SexType
		{
			Famale,
			Male
		}

		public enum HpChangeType
		{
			None,
			TimerDec,
			MonsterDamage,
			FallDown,
			ItemDamage,
			HPBottle,
			KillRegain
		}

		public delegate void DelegateVoidVoid();

		private const float HurtAniTimePlayRate = 1f;

		public Role.DelegateVoidVoid OnRoleMaxLevelAwardGetted;

		private readonly Dictionary<string, string> _lowQualityAdvanceAnimation = new Dictionary<string, string>();

		/// <summary>
		/// Starts at 1 and holds the level as IntCrypto. The Level getter narrows it back to byte
		/// without loss, since it is only written through Level's byte setter.
		/// </summary>
		private IntCrypto _level = 1;

		private Renderer[] _hallShowGameObjectRenderers;

		private Animation _hallModelGesture;

		private Animation _hallModelCameraOffset;

		private readonly string[] _advanceAnimations = new string[]
		{
			"com_anim@fzn01_lt",
			"com_anim@fzn01_lt_shibai",
			"com_anim@fzn01_huijia"
		};

		private float _curAlpha;

		private float _fadeSpeed;

		/// <summary>
		/// Starts false; only the write-only RoleHPCanBeReduce property changes it.
		/// </summary>
		private BoolCrypto _roleHpCanbeReduce = false;

		private List<Assets.Scripts.Logical.Condition.Condition> _unlockConditions;

		private int _bulletCounter;

		private string _modelResourceName;

		private string _hallShowModelResourceName;

		private string _hallLowShowModelResourceName;

		private bool _lowHallShowModel;

		private string _hallAdvanceAnimation;

		private string _currentHallGestureAnimation;

		private bool _currentHallGestureForward;

		private string _currentHallOffsetAnimation;

		private int _hurtValue;

		private Role.HpChangeType _hurtType;

		/// <summary>
		/// Public fields that start false, and any caller can flip them.
		/// </summary>
		public bool CanUpdateVitToUI;

		public bool DisableLowHpWarning;

		private float _staticTime;

		private float _lastOnTimerReduceHPTime;

		/// <summary>
		/// Backing fields for the four public events below. Each is null until a handler is added
		/// and returns to null once the last one is removed.
		/// </summary>
		private Role.DelegatePresentTypeChange EventPresentTypeChange;

		private Role.DelegateLevelChange EventLevelChange;

		private Role.DelegateRarityChange EventRarityChange;

		private Role.DelegateHpChanged EventHpChanged;

		private byte resID;

		private string name;

		private byte sort;

		private string bodyIcon;

		private string icon;

		private Role.SexType sex;

		private byte rarity;

		private Role.PresentType presentType;

		private bool isLevelChanged;

		private bool isRarityChanged;

		private bool isAbilityChanged;

		private GameObject roleObject;

		private Transform roleTransform;

		private GameObject hallShowModelGo;

		private RoleEvent roleEvent;

		private RoleAttribute attribute;

		private RoleControl roleControl;

		private AlicePlayerController playerController;

		private List<RoleAbility> roleAbilities;

		private BuffContainer buff;

		private RoleAudioControl roleAudioControl;

		/// <summary>
		/// Starts at None; only the private LastHpChangeType setter changes it.
		/// </summary>
		private Role.HpChangeType lastHpChangeType = Role.HpChangeType.None;

		private bool HasGetPreciousAward;

		/// <summary>
		/// Add and remove are marked Synchronized, which for instance members locks on this Role.
		/// Delegate.Combine appends to the invocation list, and Delegate.Remove drops the last
		/// matching entry. The other three events follow the same pattern.
		/// </summary>
		public event Role.DelegatePresentTypeChange OnPresentTypeChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.EventPresentTypeChange = (Role.DelegatePresentTypeChange)Delegate.Combine(this.EventPresentTypeChange, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.EventPresentTypeChange = (Role.DelegatePresentTypeChange)Delegate.Remove(this.EventPresentTypeChange, value);
			}
		}

		public event Role.DelegateLevelChange OnLevelChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.EventLevelChange = (Role.DelegateLevelChange)Delegate.Combine(this.EventLevelChange, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.EventLevelChange = (Role.DelegateLevelChange)Delegate.Remove(this.EventLevelChange, value);
			}
		}

		public event Role.DelegateRarityChange OnRarityChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.EventRarityChange = (Role.DelegateRarityChange)Delegate.Combine(this.EventRarityChange, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.EventRarityChange = (Role.DelegateRarityChange)Delegate.Remove(this.EventRarityChange, value);
			}
		}

		public event Role.DelegateHpChanged OnHPChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.EventHpChanged = (Role.DelegateHpChanged)Delegate.Combine(this.EventHpChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.EventHpChanged = (Role.DelegateHpChanged)Delegate.Remove(this.EventHpChanged, value);
			}
		}

		protected void OnOnPresentTypeChange(Role.PresentType oldtype, Role.PresentType curtype)
		{
		}

		protected void OnOnLevelChange(int oldlevel, int curlevel)
		{
		}

		protected void OnOnRarityChange(int oldRarity, int curRarity, bool replayModelAnim)
		{
		}

		protected void OnOnHPChange(float changeval, Role.HpChangeType type)
		{
		}

		/// <summary>
		/// From here through HasGetPrecious, getters are public but setters are private, so only
		/// Role code changes these values.
		/// </summary>
		public byte ID
		{
			get
			{
				return this.resID;
			}
			private set
			{
				this.resID = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			private set
			{
				this.name = value;
			}
		}

		public byte Sort
		{
			get
			{
				return this.sort;
			}
			private set
			{
				this.sort = value;
			}
		}

		public string BodyIcon
		{
			get
			{
				return this.bodyIcon;
			}
			private set
			{
				this.bodyIcon = value;
			}
		}

		public string Icon
		{
			get
			{
				return this.icon;
			}
			private set
			{
				this.icon = value;
			}
		}

		public Role.SexType Sex
		{
			get
			{
				return this.sex;
			}
			private set
			{
				this.sex = value;
			}
		}

		/// <summary>
		/// The getter narrows the IntCrypto back to byte; the setter stores the value and then
		/// refreshes quality settings.
		/// </summary>
		public byte Level
		{
			get
			{
				return (byte)this._level;
			}
			private set
			{
				this._level = value;
				// Runs on every assignment, including the one in Create, so quality settings
				// follow the role's level; for example, Create with level 3 refreshes them for
				// level 3.
				MonoSingleton<SettingManager>.GetInstance().RefreshQualitySettingByRoleLevel((int)this._level);
			}
		}

		public byte Rarity
		{
			get
			{
				return this.rarity;
			}
			private set
			{
				this.rarity = value;
			}
		}

		public Role.PresentType RolePresentType
		{
			get
			{
				return this.presentType;
			}
			private set
			{
				this.presentType = value;
			}
		}

		public bool LevelChanged
		{
			set
			{
				this.isLevelChanged = value;
			}
		}

		public bool RarityChanged
		{
			set
			{
				this.isRarityChanged = value;
			}
		}

		/// <summary>
		/// Assigning overwrites isAbilityChanged, while UpdateRoleAbility can only raise it and
		/// never clears it.
		/// </summary>
		public bool AbilityChanged
		{
			set
			{
				this.isAbilityChanged = value;
			}
		}

		public GameObject RoleObject
		{
			get
			{
				return this.roleObject;
			}
			private set
			{
				this.roleObject = value;
			}
		}

		public Transform RoleTransform
		{
			get
			{
				return this.roleTransform;
			}
			private set
			{
				this.roleTransform = value;
			}
		}

		/// <summary>
		/// Loads lazily: a null field triggers LoadHallModel(true) before the field is returned.
		/// Unity's overloaded == also treats a destroyed GameObject as null, so a destroyed hall
		/// model is reloaded on the next read.
		/// </summary>
		public GameObject HallShowGameObject
		{
			get
			{
				if (this.hallShowModelGo == null)
				{
					this.LoadHallModel(true);
				}
				return this.hallShowModelGo;
			}
			private set
			{
				this.hallShowModelGo = value;
			}
		}

		public bool RoleHPCanBeReduce
		{
			set
			{
				this._roleHpCanbeReduce = value;
			}
		}

		public RoleEvent RoleEventCenter
		{
			get
			{
				return this.roleEvent;
			}
			private set
			{
				this.roleEvent = value;
			}
		}

		public RoleAttribute RoleAttribute
		{
			get
			{
				return this.attribute;
			}
			private set
			{
				this.attribute = value;
			}
		}

		public RoleControl RoleControl
		{
			get
			{
				return this.roleControl;
			}
			private set
			{
				this.roleControl = value;
			}
		}

		public AlicePlayerController PlayerController
		{
			get
			{
				return this.playerController;
			}
			private set
			{
				this.playerController = value;
			}
		}

		public List<RoleAbility> RoleAbilities
		{
			get
			{
				return this.roleAbilities;
			}
			private set
			{
				this.roleAbilities = value;
			}
		}

		public BuffContainer Buff
		{
			get
			{
				return this.buff;
			}
			private set
			{
				this.buff = value;
			}
		}

		public RoleAudioControl AudioCtrl
		{
			get
			{
				return this.roleAudioControl;
			}
			private set
			{
				this.roleAudioControl = value;
			}
		}

		public Role.HpChangeType LastHpChangeType
		{
			get
			{
				return this.lastHpChangeType;
			}
			private set
			{
				this.lastHpChangeType = value;
			}
		}

		public bool HasGetPrecious
		{
			get
			{
				return this.HasGetPreciousAward;
			}
			private set
			{
				this.HasGetPreciousAward = value;
			}
		}

		/// <summary>
		/// Order matters: _resRole is fetched first because Name and Icon read it, and Level's
		/// setter refreshes quality settings as a side effect. BodyIcon and Sex are not set here.
		/// Calling Create again replaces RoleAbilities with a new empty list.
		/// </summary>
		public void Create(byte id, byte level, byte sort, byte rarity, Role.PresentType presentType, bool createHallModel)
		{
			this._resRole = PlayerConfig.Instance.GetResRole(id);
			this.ID = id;
			// The id becomes the path suffix, so id 12 gives "Model/Role/12", the path LoadModel
			// passes to ResourceLoader.
			this._modelResourceName = "Model/Role/" + id;
			this.Name = Util.GetStringByBytes(this._resRole.szName);
			this.Icon = Util.GetStringByBytes(this._resRole.szIcon);
			this.Level = level;
			this.Sort = sort;
			this.Rarity = rarity;
			this.RolePresentType = presentType;
			this.RoleAbilities = new List<RoleAbility>();
		}

		public void UpdateRoleAbilityByNetData(CSDT_ABILITYDATA[] ability, byte count)
		{
		}

		/// <summary>
		/// Finds an existing ability by its table id and re-initializes it with the row for the new
		/// level. Updating id 5 from level 2 to level 3 therefore keeps one entry instead of adding
		/// a second. RoleAbilities must already exist, which Create provides.
		/// </summary>
		public void UpdateRoleAbility(byte id, byte level, bool updateChangeFlag = false)
		{
			// Find returns null when no ability has this id, which leads to the add branch.
			RoleAbility ability = this.roleAbilities.Find(a => a.AbilityData.bID == id);
			if (ability == null)
			{
				ability = new RoleAbility();
				this.roleAbilities.Add(ability);
			}
			ability.Initialize(this, PlayerConfig.Instance.GetRoleAbility(id, level));
			// The OR keeps an earlier true, so passing false never clears a change already
			// flagged.
			this.isAbilityChanged |= updateChangeFlag;
		}

		public void InitRoleByNetData(byte level, Role.PresentType presentType, bool hasGetPreciousAward)
		{
		}

		public void Destroy()
		{
		}

		/// <summary>
		/// The loaded prefab arrives in OnLoadCompleted, which also starts the game.
		/// </summary>
		public void LoadModel()
		{
			ResourceLoader.Load(this._modelResourceName, ResourceLoader.Type.Perfabs, this.OnLoadCompleted);
		}

		public void LoadHallModel(bool immediate = false)
		{
		}

		public void UnLoadHallModel()
		{
		}

		public void OnRenderQualityChange(RenderQualitySetting.RenderQuality renderQuality)
		{
		}

		public void FadeHallModel(bool fadeOut, float fadeSpeed)
		{
		}

		public void LoadAdvanceAnimations()
		{
		}

		private void FadingOutHallModel()
		{
		}

		private void FadingInHallModel()
		{
		}

		public void HideHallModeByAlpha(bool hide = true)
		{
		}

		/// <summary>
		/// Ignores type and resourceName and casts o to GameObject, throwing InvalidCastException
		/// for anything else. Each call instantiates a new copy and replaces RoleObject and
		/// RoleTransform.
		/// </summary>
		protected void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
		{
			this.RoleObject = (GameObject)UnityEngine.Object.Instantiate((GameObject)o);
			this.RoleTransform = this.RoleObject.transform;
			// Runs only after RoleObject and RoleTransform are set, so game-start code can reach
			// the new model.
			GamePlayer.Instance.OnGameStart();
		}

		public void Load()
		{
		}

		public void OnGameStart()
		{
		}

		private void OnGameLevelChangedHandler(LevelType oldType, LevelType toType)
		{
		}

		public void Unload(bool includeMode = true)
		{
		}

		private void OnPlayHurtAniFinish()
		{
		}

		protected void HurtFreezingEnd()
		{
		}

		private void OnBulletTime()
		{
		}

		public void PauseRoleAbilities()
		{
		}

		public void ResumeRoleAbilities()
		{
		}

		public void SetLevel(byte level)
		{
		}

		public void RequestMaxLevelAwardPrecious(bool isUserControl = true)
		{
		}

		private void HandlePreciousAwardEvent(MGROUP_CS_GET_PRECIOUS_REASON reason, byte id, PreciousHoldInfo holdinfo)
		{
		}

		public void SetRarity(byte rarity)
		{
		}

		public void LoadModelByRarity(byte rarity, bool fireEvent)
		{
		}

		public void OnUpgradeLevel()
		{
		}

		public void OnUpgradeRarity()
		{
		}

		public void OnBuySucc()
		{
		}

		public void OnUiJumpPressed(bool pressed)
		{
		}

		public void OnUiPunchPressed(bool pressed)
		{
		}

		public void OnUiJumpPressedInBonusTime(bool pressed)
		{
		}

		public void OnUiPunchPressedInBonusTime(bool pressed)
		{
		}

		public void OnUiJumpPressedInRideLevel(bool pressed)
		{
		}

		public void ChangePresentType(Role.PresentType newType)
		{
		}

		public void OnPlayerInitOK()
		{
		}

		private void InitUnlockCondition()
		{
		}

		private void ClearUnlockCondition()
		{
		}

		private void OnUnlockConditionFinishWhenInitCondition()
		{
		}

		private void OnUnlockConditionFinish()
		{
		}

		private void OnUnlockConditionFinish(bool isInConditionInit)
		{
		}

		private void ShowRoleUnlockDialog()
		{
		}

		private void OnPlayerControllerInitializedEvent()
		{
		}

		private void OnAttributeChange(RoleAttribute.Type type)
		{
		}

		public void RefreshAttributeByLevel()
		{
		}

		/// <summary>
		/// Looks up the component on every access, so it needs RoleObject from OnLoadCompleted. It
		/// returns null when the model has no Animation component.
		/// </summary>
		public Animation Animation
		{
			get
			{
				return this.roleObject.GetComponent<Animation>();
			}
		}

		/// <summary>
		/// The stand-in animation plays one state at a time, so either mode stops the others.
		/// </summary>
		public void SetAnimationState(string name, PlayMode mode)
		{
			// Play returns false when the named clip cannot be played; that result is discarded
			// here.
			this.Animation.Play(name);
		}

		public void OnTimer()
		{
		}

		/// <summary>
		/// The role's table row, from Create.
		/// </summary>
		private RESINFO.ResRole _resRole;

		/// <summary>
		/// Full energy: the table's starting HP and its gain for each level past the first.
		/// </summary>
		public int MaxEnerge
		{
			get
			{
				// Level 1 adds nothing. With wInitHp 100 and wLevelUpHpUpgrade 10, level 5 gives
				// 100 + 4 * 10 = 140. The sum is done in int, so level 0 would give 90.
				return this._resRole.wInitHp + (this.Level - 1) * this._resRole.wLevelUpHpUpgrade;
			}
		}

		/// <summary>
		/// Diamonds the role costs to buy.
		/// </summary>
		public uint NeedCost()
		{
			// Like NeedCoin and MaxEnerge, this reads the row Create loaded, so Create must have
			// run.
			return this._resRole.dwDiamondGetCost;
		}

		/// <summary>
		/// Coins the role costs to buy.
		/// </summary>
		public uint NeedCoin()
		{
			return this._resRole.dwMoneyGetCost;
		}
	}
}
