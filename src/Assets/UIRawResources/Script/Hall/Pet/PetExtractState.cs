/*
 * Pet state-machine state that shows the extract panel. OnStateEnter builds a fresh
 * PetExtractFace, routes its book button to the book state, binds the top bar's back button to the
 * list state and broadcasts that the lottery interface became visible. OnStateLeave broadcasts the
 * opposite, destroys the face and clears the back handler. ExtractPetCompletedHandler applies an
 * extraction award in two steps, PetAwardBeforeAction then PetAwardAction, both defined in another
 * part of this partial class.
 */
using Assets.Scripts.Common;
using FunctionQueue = Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.Pet;
using Assets.UIRawResources.Script.Hall.State;
using Protocol;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Pet
{
    public partial class PetExtractState : IState
    {
        public const string StateName = "PetExtractState";

        private enum WaysToBuy
        {
            Diamond, //钻石
            PetChip,//宠物碎片
        }

        public StateMachine PetStateMachine;
        public HallPetState PetParentState;
        private PetExtractFace _extractFace;

        private bool _purchaseSucc;
        private int _extractPetIndex;
        private uint _stConvertMoney;
        private WaysToBuy _currentWaysToBuy;
        public PetGetDialogFace GetPetDialogFace;
        private Assets.Scripts.Common.FunctionQueue.DelegateVoidVoid _petMaxLevelConvertMoneyDialogClose;
        private MGROUP_CS_GET_RESULT _stateType;
        private bool _needToRequestEquip;
        private RolePet _extractedPet;
        private float _petAwardInfoReceiveTime = -1;
        private CSDT_AWARD_INFO _petAwardInfo;
        private uint _lastPetId;
        /// <summary>
        /// Readable from outside, but only this class can set it.
        /// </summary>
        public uint LastPetId
        {
            get
            {
                return _lastPetId;
            }
            private set
            {
                _lastPetId = value;
            }
        }

        #region Public Function
        public void InitializeState()
        {
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData = null)
        {
            _extractFace = new PetExtractFace();
            _extractFace.BookDeleg = HandleExtractOpenBookPanel;
            _extractFace.Initialize();
            _extractFace.RefreshEggDiamond();
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(HandleBackBtnClick);
            // Paired with the false broadcast in OnStateLeave, so
            // UI_PETLOTTERYUIINTERFACE_VISIBLECHANGE listeners see the panel open and then close.
            Assets.Scripts.Framework.Event.EventDispatcher.GetInstance().Broadcast(Assets.Scripts.Framework.Event.GameEventID.UI_PETLOTTERYUIINTERFACE_VISIBLECHANGE, true);
        }

        public void OnStateLeave()
        {
            Assets.Scripts.Framework.Event.EventDispatcher.GetInstance().Broadcast(Assets.Scripts.Framework.Event.GameEventID.UI_PETLOTTERYUIINTERFACE_VISIBLECHANGE, false);
            _extractFace.Uninitialize();
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(null);
        }

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }


        #endregion

        #region UI Events
        private void HandleExtractPetSelected(int index)
        {
        }

        private void HandleExtractOpenBookPanel()
        {
            PetStateMachine.ChangeState(PetBookState.StateName);
        }

        /// <summary>
        /// Back from extraction goes to the list state, the same target that PetBookState uses.
        /// </summary>
        private void HandleBackBtnClick()
        {
            PetStateMachine.ChangeState(PetListState.StateName);
        }

        private void OnPetAwardConfirmHandler()
        {
        }

        private void OnPetPurchaseMoviePlayFinished()
        {
        }

        private void HandleUsePetAndClosed(uint petId)
        {
        }

        private void HandleDialogClosed()
        {
        }

        public void HandleRecevieDialogClose()
        {
        }

       

        private void OnPetPurchaseCompleted(bool succ, SCPKG_PET_BUY_RSP data)
        {
        }


        /// <summary>
        /// PetAwardBeforeAction acts as a gate: when it returns false, PetAwardAction never runs.
        /// Both steps receive the same award and cost data.
        /// </summary>
        private void ExtractPetCompletedHandler(CSDT_AWARD_INFO data, CSDT_COIN_INFO costInfo)
        {
            if (PetAwardBeforeAction(data, costInfo) == false)
            {
                return;
            }

            PetAwardAction(data, costInfo);
        }

        private void RequestEquipExtractedPet(FunctionQueue.DelegateVoidVoid callback)
        {
        }
        #endregion
    }
}
