/*
 * The main hall view as a state. InitializeState points HallMainViewImpl's activity, settings and
 * mode-select delegates at this class. Those clicks then switch the hall state machine to the
 * active-value or settings state, or ask GamePlayer to start a game in the chosen mode. On entry
 * the state registers a handler for the GET_HALL_VIEW event and broadcasts that the hall main UI
 * is visible; on leave it removes that event and broadcasts that the UI is hidden.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework;
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Hall.Main;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.State
{
    public class HallMainViewState : IState
    {
        public const string StateName = "HallMainViewState";
        public void InitializeState()
        {
            // Assigned with =, so each delegate holds only this handler and repeated
            // initialization does not stack calls.
            HallMainViewImpl.Instance.ActivityEventDeleg = HandleActivityEventClick;
            HallMainViewImpl.Instance.LeftBottomBtns.SettingBtnClickDeleg = HandleSettingBtnClick;
            HallMainViewImpl.Instance.SelectMode = OnSelectMode;
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData)
        {
            Assets.Scripts.Framework.Event.EventDispatcher.GetInstance().AddEvent((int)Instance.GET_HALL_VIEW, HallMainViewStateSelectPetHandler);
            // The broadcast flag is true here and false in OnStateLeave, so listeners can track
            // visibility from these two calls alone.
            Assets.Scripts.Framework.Event.EventDispatcher.GetInstance().Broadcast(Assets.Scripts.Framework.Event.EUIEvent.OnHallMainUIVisibleChange, true);
        }

        private void HallMainViewStateSelectPetHandler(uint petId)
        {
        }

        public void OnStateLeave()
        {
            // Removed by event id alone, matching the AddEvent made on entry.
            Assets.Scripts.Framework.Event.EventDispatcher.GetInstance().RemoveEvent((int)Instance.GET_HALL_VIEW);
            Assets.Scripts.Framework.Event.EventDispatcher.GetInstance().Broadcast(Assets.Scripts.Framework.Event.EUIEvent.OnHallMainUIVisibleChange, false);
        }

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }

        private void OnReviveUIEvent()
        {

        }

        private void DelayToMainView()
        {
        }
        private void HandleSettingBtnClick()
        {
            HallUIScene.Instance.HallStateMachine.ChangeState(HallSettingState.StateName);
        }

        private void HandleActivityEventClick()
        {
            HallUIScene.Instance.HallStateMachine.ChangeState(HallActiveState.StateName);
        }

        /// <summary>
        /// The selected mode is passed straight to GamePlayer with no check in this class.
        /// </summary>
        public void OnSelectMode(Protocol.MGROUP_CS_LEVEL_MODEL mode)
        {
            GamePlayer.Instance.ReqStartGame(mode);
        }
    }
}
