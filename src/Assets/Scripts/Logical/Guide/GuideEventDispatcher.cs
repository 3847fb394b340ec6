/*
 * Collects guide-facing hooks for UI screens and gameplay moments, and remembers the last state
 * each one reported. Each hook is a delegate field or event with a matching OnOn… raiser. The
 * raiser first stores the reported state in a property (visibility, through ID, role ID, quest
 * type) and then invokes the hook if anyone has subscribed. Initialize registers some of the
 * raisers with the framework EventDispatcher singleton under EUIEvent or GameEventID keys, and
 * Uninitialize removes those same registrations and resets most visibility flags. The other
 * raisers have to be called directly. Separately, a list records which dialog keys are currently
 * open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Framework.Event;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide
{
    /// <summary>
    /// GuideModule creates a fresh instance and calls Initialize in its own Initialize. Its
    /// Uninitialize calls Uninitialize on this instance and then drops the reference.
    /// </summary>
    public class GuideEventDispatcher
    {
        #region param
        /// <summary>
        /// Plain delegate fields, unlike the events below, can be assigned or invoked from any
        /// class, and assigning with = replaces every handler already attached.
        /// </summary>
        public DelegateVoidNoParam OnRoleDeath = null;
        public DelegateVoidNoParam OnAvatarDialogAnimFinish = null;
        #endregion

        #region 主界面
        /// <summary>
        /// Because this is declared as an event, outside code can only add or remove handlers; only
        /// this class can raise it or set it to null, as Uninitialize does.
        /// </summary>
        public event DelegateHallMainUIVisibleChange OnHallMainUIVisibleChange = null;
        #endregion

        #region 角色信息界面
        public event DelegateRoleUIVisibleChange OnRoleUIVisibleChange = null;

        #endregion

        #region 角色升级界面
        /// <summary>
        /// This is a plain field rather than an event. Its raiser also records
        /// IsRoleLevelUpUIVisible and RoleLevelUpUIRoleID before invoking it.
        /// </summary>
        public DelegateRoleLevelUpUIVisibleChange OnRoleLevelUpUIVisibleChange = null;
        #endregion

        #region 猫耳关
        /// <summary>
        /// Raised by OnOnFallHoleEvelt with no arguments.
        /// </summary>
        public VoidParamDelegate OnFallHoleEvelt = null;
        #endregion

        #region 怪物线
        /// <summary>
        /// Receives the HP delta, the Role.HpChangeType and the remaining HP, exactly as passed to
        /// OnOnHPChangeEvent; nothing is stored.
        /// </summary>
        public DelegateHPChangeEvent OnHPChangeEvent = null;
        #endregion

        #region 跑酷关
        /// <summary>
        /// Receives the previous and the next level IDs from OnOnSwitchLevelRushEvent.
        /// </summary>
        public DelegateSwitchLevelRushEvent OnSwitchLevelRushEvent = null;
        #endregion

        #region 对白模式
        /// <summary>
        /// Raised by OnOnGuideGirlClickEvent; screen clicks use the separate OnClickScreenEvent,
        /// raised by OnOnClickScreen.
        /// </summary>
        public VoidParamDelegate OnGuideGirlClickEvent = null;
        public VoidParamDelegate OnClickScreenEvent = null;

        #endregion

        #region 通过结算界面
        public event DelegateThroughUIVisibleChange OnThroughUIVisibleChange = null;

        /// <summary>
        /// Handlers get both the visibility and the through ID; the raiser saves the ID in
        /// CurThroughID first.
        /// </summary>
        public event DelegateThroughDetailUIVisibleChange OnThroughDetailUIVisibleChange = null;

        /// <summary>
        /// Shares its delegate type with the detail event but has its own raiser, which stores
        /// SettleUIThroughID instead of CurThroughID.
        /// </summary>
        public event DelegateThroughDetailUIVisibleChange OnThroughSettleUIVisibleChange = null;

        /// <summary>
        /// Raised by OnOnAwardPanelConfrimBtnClickEvent, which Initialize registers under
        /// EUIEvent.OnAwardPanelConfrimBtnClickEvent.
        /// </summary>
        public event DelegateAwardPanelConfrimBtnClick OnAwardPanelConfrimBtnClickEvent = null;

        /// <summary>
        /// Carries the selected role ID, which the raiser also keeps in CurRoleUISelectRoleID.
        /// </summary>
        public event DelegateRoleUISelectRole OnRoleUISelectRoleEvent = null;

        #endregion

        #region 传统竞技结算
        // classic
        public DelegateUIVisibleChange OnClassicalSettleUIVisibleChenge = null;
        /// <summary>
        /// A public field, so any class can overwrite it as well as the raiser. Uninitialize resets
        /// it to false.
        /// </summary>
        public bool IsClassicalSettleUIVisible = false;
        public DelegateUIVisibleChange OnMaterialDetailUIVisibleChange = null;
        /// <summary>
        /// Written by OnOnMaterialDetailUIVisibleChange before its hook runs.
        /// </summary>
        public bool IsMaterialDetailUIVisible = false;

        /// <summary>
        /// Each of these screens gets its own GuideEventVisibleChange instance, created together
        /// with the dispatcher.
        /// </summary>
        public GuideEventVisibleChange ThroughFailUI = new GuideEventVisibleChange();
        public GuideEventVisibleChange EquipUI = new GuideEventVisibleChange();
        public GuideEventVisibleChange EquipLotteryUI = new GuideEventVisibleChange();
        public GuideEventVisibleChange EquipUpgradeUI = new GuideEventVisibleChange();

        public GuideEventVisibleChange MaterialUI = new GuideEventVisibleChange();
        #endregion

        #region 任务
        public DelegateTaskUIVisibleChange OnTaskUIVisibleChange = null;
        /// <summary>
        /// Set together with TaskUIType by OnOnTaskUIVisibleChange.
        /// </summary>
        public bool IsTaskUIVisible = false;
        /// <summary>
        /// Holds GrowQuest until the first OnOnTaskUIVisibleChange call replaces it.
        /// </summary>
        public RESINFO.QuestType TaskUIType = RESINFO.QuestType.GrowQuest;
        #endregion

        #region 过关采集
        /// <summary>
        /// Receives the resource ID of the collected entity; the ID is passed through and not
        /// stored.
        /// </summary>
        public DelegateCollectEntity OnCollectEntity = null;
        #endregion

        #region 角色加载
        /// <summary>
        /// Raised by OnOnLoadingUIVisibleChangeEvent, which Initialize registers under
        /// EUIEvent.OnLoadingUIVisibleChange.
        /// </summary>
        public event DelegateLoadingUIVisibleChange OnLoadingUIVisibleChangeEvent = null;
        #endregion

        #region 精灵
        /// <summary>
        /// The pet, pet-lottery, pet-get, back-to-hall and prop hooks are all fed through raisers
        /// that Initialize registers under GameEventID keys.
        /// </summary>
        public event DelegatePetUIVisibleChange OnPetUIVisibleChangeEvent = null;

        public event DelegatePetLottoryUIVisibleChange OnPetLottoryUIVisibleChangeEvent = null;

        public event DelegatePetLottoryAction OnPetLottoryActionEvent = null;

        public event DelegatePetGetUIVisibleChange OnPetGetUIVisibleEvent = null;

        public event DelegatePetGetUIConfrimEvent OnPetGetUIConfrimEvent = null;

        public event DelegateBackToHallUIBtnClick OnBackToHallUIClickEvent = null;

        public event DelegatePropUIVisibleChangeEvent OnPropUIVisibleChangeEvent = null;
        #endregion

        #region dialog

        /// <summary>
        /// Keys of the dialogs currently open. OnDialogOpen and OnDialogClose keep at most one
        /// entry per key.
        /// </summary>
        private List<string> _curOpenedDialog = new List<string>();
        #endregion

        #region Delegate

        /// <summary>
        /// Shared signature for the parameterless hooks OnRoleDeath and OnAvatarDialogAnimFinish.
        /// </summary>
        public delegate void DelegateVoidNoParam();
        /// <summary>
        /// Every raiser follows this shape: skip when no handler is attached, otherwise call it on
        /// the caller's thread. An exception thrown by a handler reaches the caller.
        /// </summary>
        public void OnOnRoleDeath()
        {
            if (OnRoleDeath != null)
            {
                OnRoleDeath();
            }
        }

        public void OnOnAvatarDialogAnimFinish()
        {
            if (OnAvatarDialogAnimFinish != null)
            {
                OnAvatarDialogAnimFinish();
            }
        }

        public delegate void DelegateAwardPanelConfrimBtnClick();
        public void OnOnAwardPanelConfrimBtnClickEvent()
        {
            if (OnAwardPanelConfrimBtnClickEvent != null)
            {
                OnAwardPanelConfrimBtnClickEvent();
            }
        }

        public delegate void DelegateRoleLevelUpUIVisibleChange(bool isVisible, byte roleID);
        /// <summary>
        /// State is stored before the hook runs, so a handler that reads IsRoleLevelUpUIVisible or
        /// RoleLevelUpUIRoleID already sees the new values.
        /// </summary>
        public void OnOnRoleLevelUpUIVisibleChange(bool isVisible, byte roleID)
        {
            IsRoleLevelUpUIVisible = isVisible;
            RoleLevelUpUIRoleID = roleID;
            if (OnRoleLevelUpUIVisibleChange != null)
            {
                OnRoleLevelUpUIVisibleChange(isVisible, roleID);
            }
        }

        /// <summary>
        /// The private setter means only the raiser and Uninitialize change this value; other code
        /// can read it to learn the last reported state.
        /// </summary>
        public bool IsHallMainUIVisible { get; private set; }
        public delegate void DelegateHallMainUIVisibleChange(bool isVisible);
        /// <summary>
        /// Initialize registers this under EUIEvent.OnHallMainUIVisibleChange, so framework
        /// broadcasts update IsHallMainUIVisible even when no guide handler is attached.
        /// </summary>
        public void OnOnHallMainUIVisibleChangeEvent(bool isvisible)
        {
            IsHallMainUIVisible = isvisible;

            if (OnHallMainUIVisibleChange != null)
            {
                OnHallMainUIVisibleChange(isvisible);
            }
        }

        public bool IsRoleUIVisible { get; private set; }
        public delegate void DelegateRoleUIVisibleChange(bool isVisible);
        public void OnOnRoleUIVisibleChange(bool isvisible)
        {
            IsRoleUIVisible = isvisible;

            if (OnRoleUIVisibleChange != null)
            {
                OnRoleUIVisibleChange(isvisible);
            }
        }

        public bool IsThroughUIVisible { get; private set; }
        public delegate void DelegateThroughUIVisibleChange(bool isVisible);
        /// <summary>
        /// Registered under EUIEvent.OnThroughUIVisibleChange; the flag is set before
        /// OnThroughUIVisibleChange runs.
        /// </summary>
        public void OnOnThroughUIVisible(bool isvisible)
        {
            IsThroughUIVisible = isvisible;

            if (OnThroughUIVisibleChange != null)
            {
                OnThroughUIVisibleChange(isvisible);
            }
        }

        public bool IsThroughDetailUIVisible { get; private set; }
        /// <summary>
        /// The ID is overwritten on both show and hide calls with whatever ID the caller passes.
        /// </summary>
        public uint CurThroughID { get; private set; }
        public delegate void DelegateThroughDetailUIVisibleChange(bool isVisible, uint throughID);
        /// <summary>
        /// Example: a call with (true, 1001) sets IsThroughDetailUIVisible to true and CurThroughID
        /// to 1001, then invokes the hook with the same pair.
        /// </summary>
        public void OnOnThroughDetailUIVisibleChange(bool isvisible, uint throughid)
        {
            IsThroughDetailUIVisible = isvisible;
            CurThroughID = throughid;

            if (OnThroughDetailUIVisibleChange != null)
            {
                OnThroughDetailUIVisibleChange(isvisible, throughid);
            }
        }

        public bool IsThroughSettleUIVisible { get; private set; }
        public uint SettleUIThroughID { get; private set; }
        /// <summary>
        /// Uses the detail delegate type, so handlers receive the settle screen's through ID as the
        /// second argument.
        /// </summary>
        public void OnOnThroughSettleUIVisibleChange(bool isvisible, uint throughID)
        {
            IsThroughSettleUIVisible = isvisible;
            SettleUIThroughID = throughID;

            if (OnThroughSettleUIVisibleChange != null)
            {
                OnThroughSettleUIVisibleChange(isvisible, throughID);
            }
        }
        public byte CurRoleUISelectRoleID { get; private set; }
        public delegate void DelegateRoleUISelectRole(byte roleID);
        /// <summary>
        /// Registered under EUIEvent.OnRoleUISelectRoleEvent; the ID is stored before handlers run.
        /// </summary>
        public void OnOnRoleUISelectRoleEvent(byte roleid)
        {
            CurRoleUISelectRoleID = roleid;

            if (OnRoleUISelectRoleEvent != null)
            {
                OnRoleUISelectRoleEvent(roleid);
            }
        }

        /// <summary>
        /// Both values are set only by OnOnRoleLevelUpUIVisibleChange.
        /// </summary>
        public bool IsRoleLevelUpUIVisible { get; private set; }
        public byte RoleLevelUpUIRoleID { get; private set; }

        public bool IsLoadingUIVisible { get; private set; }
        public delegate void DelegateLoadingUIVisibleChange(bool isVisible);
        /// <summary>
        /// Handlers run after IsLoadingUIVisible already holds the new value.
        /// </summary>
        public void OnOnLoadingUIVisibleChangeEvent(bool isVisible)
        {
            IsLoadingUIVisible = isVisible;

            if (OnLoadingUIVisibleChangeEvent != null)
                OnLoadingUIVisibleChangeEvent(isVisible);
        }


        public bool IsPetUIVisible { get; private set; }
        public delegate void DelegatePetUIVisibleChange(bool isVisible);
        /// <summary>
        /// Registered under GameEventID.UI_PETUIINTERFACE_VISIBLECHANGE.
        /// </summary>
        public void OnOnPetUIVisibleChangeEvent(bool isvisible)
        {
            IsPetUIVisible = isvisible;

            if (OnPetUIVisibleChangeEvent != null)
                OnPetUIVisibleChangeEvent(isvisible);
        }

        public bool IsPetLottoryUIVisible { get; private set; }
        public delegate void DelegatePetLottoryUIVisibleChange(bool isVisible);
        public void OnOnPetLottoryUIVisibleChangeEvent(bool isvisible)
        {
            IsPetLottoryUIVisible = isvisible;

            if (OnPetLottoryUIVisibleChangeEvent != null)
                OnPetLottoryUIVisibleChangeEvent(isvisible);
        }

        public delegate void DelegatePetLottoryAction(int lottoryType);
        /// <summary>
        /// The lottery type is passed straight to handlers and not kept.
        /// </summary>
        public void OnOnPetLottoryActionEvent(int lottorytype)
        {
            if (OnPetLottoryActionEvent != null)
                OnPetLottoryActionEvent(lottorytype);
        }

        public bool IsPetGetUIVisible { get; private set; }
        public delegate void DelegatePetGetUIVisibleChange(bool isVisible);
        /// <summary>
        /// Registered under GameEventID.UI_PETGETUIVIEW_SHOW; the visibility is stored first.
        /// </summary>
        public void OnOnPetGetUIVisibleEvent(bool isvisible)
        {
            IsPetGetUIVisible = isvisible;

            if (OnPetGetUIVisibleEvent != null)
                OnPetGetUIVisibleEvent(isvisible);
        }

        public delegate void DelegatePetGetUIConfrimEvent();
        public void OnOnPetGetUIConfrimEvent()
        {
            if (OnPetGetUIConfrimEvent != null)
                OnPetGetUIConfrimEvent();
        }

        public delegate void DelegateBackToHallUIBtnClick();
        /// <summary>
        /// Registered under GameEventID.UI_BACKCITYBTNCLICK.
        /// </summary>
        public void OnOnBackToHallUIClickEvent()
        {
            if (OnBackToHallUIClickEvent != null)
                OnBackToHallUIClickEvent();
        }

        public bool IsPropUIVisible { get; private set; }
        /// <summary>
        /// This delegate takes no parameters, so handlers have to read IsPropUIVisible to learn the
        /// new state; the raiser sets it before invoking.
        /// </summary>
        public delegate void DelegatePropUIVisibleChangeEvent();
        public void OnOnPropUIVisibleChangeEvent(bool isVisible)
        {
            IsPropUIVisible = isVisible;

            if (OnPropUIVisibleChangeEvent != null)
                OnPropUIVisibleChangeEvent();
        }

        public delegate void VoidParamDelegate();
        public void OnOnFallHoleEvelt()
        {
            if (OnFallHoleEvelt != null)
                OnFallHoleEvelt();
        }

        public delegate void DelegateHPChangeEvent(float deltaValue, Assets.Scripts.Logical.Player.Role.HpChangeType type, float leftHp);
        /// <summary>
        /// Nothing is stored; the three values go straight to the hook.
        /// </summary>
        public void OnOnHPChangeEvent(float deltaValue, Assets.Scripts.Logical.Player.Role.HpChangeType type, float leftHp)
        {
            if (OnHPChangeEvent != null)
                OnHPChangeEvent(deltaValue, type, leftHp);
        }

        public delegate void DelegateSwitchLevelRushEvent(int perLevelID, int nextLevelID);
        public void OnOnSwitchLevelRushEvent(int perLevelID, int nextLevelID)
        {
            if (OnSwitchLevelRushEvent != null)
                OnSwitchLevelRushEvent(perLevelID, nextLevelID);
        }

        public void OnOnGuideGirlClickEvent()
        {
            if (OnGuideGirlClickEvent != null)
                OnGuideGirlClickEvent();
        }

        public void OnOnClickScreen()
        {
            if (OnClickScreenEvent != null)
                OnClickScreenEvent();
        }

        /// <summary>
        /// Shared by the classical-settle and material-detail hooks.
        /// </summary>
        public delegate void DelegateUIVisibleChange(bool isVisible);
        public void OnOnClassicalSettleUIVisibleChange(bool isVisible)
        {
            IsClassicalSettleUIVisible = isVisible;

            if (OnClassicalSettleUIVisibleChenge != null)
                OnClassicalSettleUIVisibleChenge(isVisible);
        }

        public void OnOnMaterialDetailUIVisibleChange(bool isVisible)
        {
            IsMaterialDetailUIVisible = isVisible;

            if (OnMaterialDetailUIVisibleChange != null)
                OnMaterialDetailUIVisibleChange(isVisible);
        }


        public delegate void DelegateTaskUIVisibleChange(bool isVisible, RESINFO.QuestType questType);
        /// <summary>
        /// Visibility and quest type are both stored before handlers run, so handlers can read
        /// TaskUIType.
        /// </summary>
        public void OnOnTaskUIVisibleChange(bool isVisible, RESINFO.QuestType questType)
        {
            IsTaskUIVisible = isVisible;
            TaskUIType = questType;
            if (OnTaskUIVisibleChange != null)
                OnTaskUIVisibleChange(isVisible, questType);
        }

        public delegate void DelegateCollectEntity(uint resID);
        public void OnOnCollectEntity(uint resID)
        {
            if (OnCollectEntity != null)
                OnCollectEntity(resID);
        }
        #endregion


        /// <summary>
        /// Records the first open of a key. A second open of the same key only logs an error
        /// through GuideLogger, which writes only in the editor. Example: opening "A" twice leaves
        /// the list as ["A"] and logs once.
        /// </summary>
        public void OnDialogOpen(string key)
        {
            if (_curOpenedDialog.Contains(key))
            {
                GuideLogger.LogError("重复打开dialog:" + key);
            }
            else
            {
                _curOpenedDialog.Add(key);
            }
        }

        /// <summary>
        /// Closing a key that is not in the list logs an error and changes nothing; otherwise its
        /// single entry is removed.
        /// </summary>
        public void OnDialogClose(string key)
        {
            if (!_curOpenedDialog.Contains(key))
            {
                GuideLogger.LogError("删除不存在dialog" + key);
            }
            else
            {
                _curOpenedDialog.Remove(key);
            }
        }

        /// <summary>
        /// Registers 15 raisers with the framework dispatcher: eight under EUIEvent keys and seven
        /// under GameEventID keys. Uninitialize removes exactly these pairs.
        /// </summary>
        public void Initialize()
        {
            Framework.Event.EventDispatcher.GetInstance().AddEvent(EUIEvent.OnHallMainUIVisibleChange, OnOnHallMainUIVisibleChangeEvent);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(EUIEvent.OnRoleUIVisibleChange, OnOnRoleUIVisibleChange);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(EUIEvent.OnThroughUIVisibleChange, OnOnThroughUIVisible);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(EUIEvent.OnThroughDetailUIVisibleChange, OnOnThroughDetailUIVisibleChange);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(EUIEvent.OnThroughSettleUIVisibleChange, OnOnThroughSettleUIVisibleChange);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(EUIEvent.OnAwardPanelConfrimBtnClickEvent, OnOnAwardPanelConfrimBtnClickEvent);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(EUIEvent.OnRoleUISelectRoleEvent, OnOnRoleUISelectRoleEvent);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(EUIEvent.OnLoadingUIVisibleChange, OnOnLoadingUIVisibleChangeEvent);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(Framework.Event.GameEventID.UI_PETUIINTERFACE_VISIBLECHANGE, OnOnPetUIVisibleChangeEvent);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(Framework.Event.GameEventID.UI_PETLOTTERYUIINTERFACE_VISIBLECHANGE, OnOnPetLottoryUIVisibleChangeEvent);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(Framework.Event.GameEventID.UI_PETLOTTERYACTION, OnOnPetLottoryActionEvent);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(Framework.Event.GameEventID.UI_PETGETUIVIEW_SHOW, OnOnPetGetUIVisibleEvent);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(Framework.Event.GameEventID.UI_PETGETUIVIEW_CONFRIM, OnOnPetGetUIConfrimEvent);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(Framework.Event.GameEventID.UI_BACKCITYBTNCLICK, OnOnBackToHallUIClickEvent);
            Framework.Event.EventDispatcher.GetInstance().AddEvent(Framework.Event.GameEventID.UI_PROPINTERFACE_SHOW, OnOnPropUIVisibleChangeEvent);
        }

        /// <summary>
        /// Removes the same 15 registrations that Initialize added, clears five of the events and
        /// resets nine visibility flags.
        /// </summary>
        public void Uninitialize()
        {
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(EUIEvent.OnHallMainUIVisibleChange, OnOnHallMainUIVisibleChangeEvent);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(EUIEvent.OnRoleUIVisibleChange, OnOnRoleUIVisibleChange);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(EUIEvent.OnThroughUIVisibleChange, OnOnThroughUIVisible);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(EUIEvent.OnThroughDetailUIVisibleChange, OnOnThroughDetailUIVisibleChange);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(EUIEvent.OnThroughSettleUIVisibleChange, OnOnThroughSettleUIVisibleChange);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(EUIEvent.OnAwardPanelConfrimBtnClickEvent, OnOnAwardPanelConfrimBtnClickEvent);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(EUIEvent.OnRoleUISelectRoleEvent, OnOnRoleUISelectRoleEvent);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(EUIEvent.OnLoadingUIVisibleChange, OnOnLoadingUIVisibleChangeEvent);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(Framework.Event.GameEventID.UI_PETUIINTERFACE_VISIBLECHANGE, OnOnPetUIVisibleChangeEvent);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(Framework.Event.GameEventID.UI_PETLOTTERYUIINTERFACE_VISIBLECHANGE, OnOnPetLottoryUIVisibleChangeEvent);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(Framework.Event.GameEventID.UI_PETLOTTERYACTION, OnOnPetLottoryActionEvent);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(Framework.Event.GameEventID.UI_PETGETUIVIEW_SHOW, OnOnPetGetUIVisibleEvent);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(Framework.Event.GameEventID.UI_PETGETUIVIEW_CONFRIM, OnOnPetGetUIConfrimEvent);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(Framework.Event.GameEventID.UI_BACKCITYBTNCLICK, OnOnBackToHallUIClickEvent);
            Framework.Event.EventDispatcher.GetInstance().RemoveEvent(Framework.Event.GameEventID.UI_PROPINTERFACE_SHOW, OnOnPropUIVisibleChangeEvent);
            // Only the hall, role and three through-screen events are cleared here; the other
            // hooks keep their handlers.
            OnHallMainUIVisibleChange = null;
            OnRoleUIVisibleChange = null;
            OnThroughUIVisibleChange = null;
            OnThroughDetailUIVisibleChange = null;
            OnThroughSettleUIVisibleChange = null;
            // These resets make the Is…Visible properties report false until the next raiser call.
            IsHallMainUIVisible = false;
            IsRoleUIVisible = false;
            IsThroughUIVisible = false;
            IsThroughDetailUIVisible = false;
            IsThroughSettleUIVisible = false;
            IsClassicalSettleUIVisible = false;
            IsPetUIVisible = false;
            IsPetLottoryUIVisible=false;
            IsPetGetUIVisible = false;

        }
    }
}
