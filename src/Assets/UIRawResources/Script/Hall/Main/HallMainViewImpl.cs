/*
 * Drives the hall's main screen. Initialize wires click handlers on the scene objects held in the
 * public fields, builds the activity, newer-mode, side-button and top-bar helpers, and subscribes
 * to achievement and daily-quest events so that their changes refresh the view through
 * UpdateAchieveData and UpdateSoleTask. Uninitialize removes those event subscriptions and is
 * meant to pair with each Initialize. The classic mode button raises SelectMode. The through
 * button opens the mode-choose popup and a role selector, and that selector's close handler
 * switches the hall actor manager's state.
 */
#region U3D
using Assets.Scripts.Common;
using Assets.Scripts.Logical;
using Assets.Scripts.Logical.Achieve;
using Assets.Scripts.Logical.GameMode;
using Assets.Scripts.Logical.Quest;
using Assets.Scripts.UI.RolePlayerDisplay;
using Assets.Scripts.UICommon;
using Assets.UIRawResources.Script.Hall.Activity;
using Assets.UIRawResources.Script.Hall.FunButtons;
using Assets.UIRawResources.Script.Hall.Rank;
using UnityEngine;
#endregion
#region
using Assets.Scripts.Logical.Spache;
using Assets.Scripts.Logical.Spache.VirtualUI;
using Assets.Scripts.Logical.Spache.VirtualUI.FunButtons;
using Assets.Scripts.Logical.Spache.VirtualUI.Modes;
using Protocol;
using UnityEngine;
#endregion

namespace Assets.UIRawResources.Script.Hall.Main
{
    public partial class HallMainViewImpl : Singleton<HallMainViewImpl>
    {
        public delegate void OnSelectMode(MGROUP_CS_LEVEL_MODEL mode);
        public delegate void OnActivityEventClick();
        public delegate void RoleSelectRectPress(GameObject go, bool state);

        public OnSelectMode SelectMode;
        public OnActivityEventClick ActivityEventDeleg;
        public Transform ParentRoot;
        private UnityEngine.Transform _rightRoot;
        public RankUIImpl RankPanel;
        public LeftBottomBtnsFace LeftBottomBtns = new LeftBottomBtnsFace();
        public Transform PetParent;
        public Transform AvatarCollider;
        public GameObject ZeroInComeNotice;
        public Transform ActivityEvent;
        public GameObject ActivityNewEventIcon;
        public Transform ActivityNumRoot;

        public Transform ClassicModeButton;
        public Transform ThroughModeButton;
        public Transform RoleButton;
        public Transform PreciousButton;
        public Transform PetButton;
        public Transform CbSkillRoot;
        private GameObject _petChipTips;
        private GameObject _preciousTips;
        private bool _showPetChipTips;
        private bool _showPreciousTips;

        private RoleSelectRectPress _roleSelectRectPress;
        /// <summary>
        /// Add and remove both lock this instance, so concurrent subscribers can't overwrite each
        /// other's change to the shared _roleSelectRectPress chain.
        /// </summary>
        public event RoleSelectRectPress OnRoleSelectRectPress
        {
            add { lock (this) { this._roleSelectRectPress += value; } }
            remove { lock (this) { this._roleSelectRectPress -= value; } }
        }
        /// <summary>
        /// Raises OnRoleSelectRectPress only when at least one handler is attached; with none, the
        /// press is dropped.
        /// </summary>
        private void OnOnRoleSelectRectPress(GameObject go, bool state)
        {
            if (_roleSelectRectPress != null)
            {
                _roleSelectRectPress(go, state);
            }
        }

        #region
        /// <summary>
        /// Must run after the Transform and GameObject fields are assigned, since each one is
        /// dereferenced here. Calling it twice adds the module handlers twice, so each call needs
        /// its own Uninitialize.
        /// </summary>
        public void Initialize()
        {
            new ActivityHallButton().Initialize();
            new NewerModeButton().Initialize();
            UIEventListener.Get(ActivityEvent.gameObject).onClick = HandleActivityEventClick;
            UIEventListener.Get(ZeroInComeNotice).onClick = HandleZeroInComeClick;
            UIEventListener.Get(ThroughModeButton.gameObject).onClick = HandleThroughButtonClick;
            UIEventListener.Get(ClassicModeButton.gameObject).onClick = HandleClassicButtonClick;
            LeftBottomBtns.Initialize(ParentRoot);
            new RightMiddleBtnsFace().Initialize(ParentRoot);
            AchieveModule.Instance.OnListChangeEvent += HandleAchieveListUpdate;
            AchieveModule.Instance.OnAchieveUpdateEvent += HandleAchieveUpdate;
            AchieveModule.Instance.OnAchieveFinishEvent += HandleAchieveFinish;
            // Both quest delegates bind to HandleDeliverQuest. C# picks the overload whose
            // parameters match each delegate type, and both overloads end in UpdateSoleTask.
            QuestModule.Instance.DailyQuestMgr.QuestUpdateDelg += HandleDeliverQuest;
            QuestModule.Instance.DailyQuestMgr.QuestDeliverDelg += HandleDeliverQuest;
            TopBarFace.Instance.Initialize(ParentRoot);
        }

        /// <summary>
        /// The three achievement handlers differ only in signature; each ignores its arguments and
        /// calls UpdateAchieveData.
        /// </summary>
        private void HandleAchieveListUpdate()
        {
            UpdateAchieveData();
        }

        private void HandleAchieveUpdate(AchieveEntity entity)
        {
            UpdateAchieveData();
        }

        private void HandleAchieveFinish(AchieveEntity entity, int level)
        {
            UpdateAchieveData();
        }

        private void HandleDeliverQuest()
        {
            UpdateSoleTask();
        }

        private void HandleDeliverQuest(Quest quest)
        {
            UpdateSoleTask();
        }
        #endregion

        /// <summary>
        /// Removes the same method groups that Initialize added. The delegates made here compare
        /// equal to the stored ones, so the removal finds them.
        /// </summary>
        public void Uninitialize()
        {
            AchieveModule.Instance.OnListChangeEvent -= HandleAchieveListUpdate;
            AchieveModule.Instance.OnAchieveUpdateEvent -= HandleAchieveUpdate;
            AchieveModule.Instance.OnAchieveFinishEvent -= HandleAchieveFinish;
            QuestModule.Instance.DailyQuestMgr.QuestUpdateDelg -= HandleDeliverQuest;
            QuestModule.Instance.DailyQuestMgr.QuestDeliverDelg -= HandleDeliverQuest;
        }

        /// <summary>
        /// Toggles the whole hall root. With ParentRoot unset the call is a no-op and does not
        /// throw.
        /// </summary>
        public void SetVisible(bool isVisible)
        {
            if (this.ParentRoot != null)
            {
                this.ParentRoot.gameObject.SetActive(isVisible);
            }
        }


        /// <summary>
        /// Re-evaluates the activity button's red dot through ActivityHallButton.
        /// </summary>
        public void SetNewActivityFlag(bool show)
        {
            ActivityHallButton.Instance().CheckShowRed();
        }

        /// <summary>
        /// Shows the counter root only for a positive count: num = 2 shows it and num = 0 hides it.
        /// The red dot is re-checked either way.
        /// </summary>
        public void SetActivityFinishNum(int num)
        {
            ActivityNumRoot.gameObject.SetActive(num > 0);
            ActivityHallButton.Instance().CheckShowRed();

            if (num > 0)
            {
                // For each positive count the root's TweenPosition sample is set to 1. The root
                // must carry that component, because the GetComponent result is used directly.
                ActivityNumRoot.gameObject.GetComponent<TweenPosition>().tweenSample = 1;
            }
        }

        public void RefreshCanDeliverNum()
        {
        }

        private void HandleActivityEventClick(GameObject go)
        {
            ActivityHallButton.Instance().HandleClick();
        }

        private void HandleZeroInComeClick(GameObject go)
        {
            DiamondMallUIDialog.Instance.ShowBuyUI();
        }

        /// <summary>
        /// Runs two independent steps. If the hall slice, its UI component and its actor manager
        /// all resolve, it pops the mode-choose dialog for the burst mode and hides the component.
        /// Then, whether or not those resolved, it opens a role selector limited to precious roles.
        /// </summary>
        private void HandleThroughButtonClick(GameObject go)
        {
            SceneSlice slice = Singleton<SpacheSystem>.GetInstance().SelfScene.GetSlice(ESpaceType.Hall);
            if (slice != null)
            {
                SpacheUIComponent component = slice.GetComponent(AttachPropertyEnum.uiComponent) as SpacheUIComponent;

                if (component != null)
                {
                    SpacheHallActorManager actorManager = component.ActorManager as SpacheHallActorManager;
                    if (actorManager != null)
                    {
                        // The list holds only the burst mode. The as-cast yields null if that
                        // actor's Mode isn't a NewHallModeDoSth, and the indexer needs
                        // HallActtorDic to hold the burst key.
                        Multi<int, LevelMode> modes = new Multi<int, LevelMode>();
                        modes.Add((int)MGROUP_CS_LEVEL_MODEL.MGROUP_CS_LEVEL_MODEL_BURST,
                                  actorManager.HallActtorDic[(int)MGROUP_CS_LEVEL_MODEL.MGROUP_CS_LEVEL_MODEL_BURST].Mode as
                                  NewHallModeDoSth);

                        DiamondPoping popDialog = HallModeChooseDialog.Instance;

                        if (popDialog != null)
                        {
                            popDialog.DoPop(modes);
                        }
                    }

                    // The component is hidden whenever it exists, even if the actor manager cast
                    // gave null.
                    component.SetVisible(false);
                }
            }

            RoleSelectorDialog dialog = UIManager.CreateDialog<RoleSelectorDialog>();
            if (dialog != null)
            {
                dialog.Initialize(RoleSelectorModeType.OnlyPrecious);
                // The slice and actor manager are looked up again when the dialog closes, so the
                // state change uses the scene as it stands then. The level mode comes from
                // UIManager.PeekPre().
                dialog.OnClosedDeleg += delegate
                {
                     SceneSlice hallSlice = SpacheSystem.Instance.SelfScene.GetSlice(ESpaceType.Hall);
					if (hallSlice != null)
					{
						SpacheUIComponent uiComponent = (SpacheUIComponent)hallSlice.GetComponent(AttachPropertyEnum.uiComponent);

						if (uiComponent != null)
						{
							SpacheHallActorManager stateManager = uiComponent.ActorManager as SpacheHallActorManager;

							if(stateManager != null)
							{
							    LevelMode pre = UIManager.Instance.PeekPre().Mode;
								stateManager.ChangeState(MGROUP_CS_LEVEL_MODEL.MGROUP_CS_LEVEL_MODEL_SPECIAL, hallSlice, pre.LevelMode);
							}
						}
					}
                };
                // Pressing save sends the role-use request through RoleHandler.
                dialog.SaveBtn.OnPressed.Set(delegate(ButtonScript button)
                {
                    Singleton<RoleHandler>.GetInstance().HandleUseRolesRequest();
                });
                dialog.Open(UIManager.DefaultStorage);
            }
        }

        /// <summary>
        /// SelectMode is called directly, so it must be assigned before this button can be clicked.
        /// </summary>
        private void HandleClassicButtonClick(GameObject go)
        {
            SelectMode(MGROUP_CS_LEVEL_MODEL.CS_CLASSICAL_LEVEL_MODEL);
        }

        private void HandleTabSelected(GameObject go)
        {
        }
    }
}
