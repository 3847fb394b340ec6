/*
 * Top-level pet screen of the hall, an IState that owns its own state machine with list, extract
 * and book sub-states. InitializeState must run before OnStateEnter, because entering switches
 * that inner machine to the list sub-state. Entering broadcasts the pet UI visibility event with
 * true, and leaving broadcasts it with false after the inner machine has left. Hatch movies run as
 * one step of a FunctionQueue, which gives the Impl method a callback to signal when it is done.
 */
namespace Assets.UIRawResources.Script.Hall.State
{
    #region 引用

    using Pet;
    using Scripts.Common;
    using Scripts.Common.FunctionQueue;
    using UnityEngine;

    #endregion

    public class HallPetState : IState
    {
        public const string StateName = "HallPetState";

        /// <summary>
        /// Callback types of the pet get dialog, matching the optional parameters of
        /// ShowPetGetDialog.
        /// </summary>
        private PetGetDialogFace.OnUseNow _useNowCallBack;
        private PetGetDialogFace.OnPutInBag _putInBagCallBack;

        private StateMachine _petStateMachine;
        public string CurrentStateName;
        private PetGetDialogFace _dialogFace;
        private PetHatchMovieFace _hatchMovieFace;
        private IState _petListState;
        private IState _petExtractState;
        private IState _petBookState;
        /// <summary>
        /// Same DelegateVoidVoid type that FunctionQueue steps receive as their completion
        /// callback.
        /// </summary>
        private DelegateVoidVoid _getPetAwardMovieQueueCallback;
        #region 状态机

        public HallPetState()
        {
        }

        public void InitializeState()
        {
            // Each sub-state gets this parent and the inner machine, so it can switch to a sibling
            // itself. The fields keep the instances for direct access.
            _petStateMachine = new StateMachine();
            _petStateMachine.RegisterState(PetListState.StateName, _petListState = new PetListState { PetParentState = this, PetStateMachine = _petStateMachine });
            _petStateMachine.RegisterState(PetExtractState.StateName, _petExtractState = new PetExtractState { PetParentState = this, PetStateMachine = _petStateMachine });
            _petStateMachine.RegisterState(PetBookState.StateName, _petBookState = new PetBookState { PetParentState = this, PetStateMachine = _petStateMachine });
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData)
        {
            // Every entry starts on the list sub-state, whichever sub-state was shown when the
            // screen was last left.
            _petStateMachine.ChangeState(PetListState.StateName);
            Scripts.Framework.Event.EventDispatcher.GetInstance().Broadcast(Scripts.Framework.Event.GameEventID.UI_PETUIINTERFACE_VISIBLECHANGE, true);
        }

        public void OnStateLeave()
        {
            // The inner machine is left first, and the hidden-UI broadcast follows it.
            _petStateMachine.LeaveState();
            Scripts.Framework.Event.EventDispatcher.GetInstance().Broadcast(Scripts.Framework.Event.GameEventID.UI_PETUIINTERFACE_VISIBLECHANGE, false);
        }

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }

        #endregion

        private void ShowPetLevelUpDialog(uint petid)
        {

        }

        //动画播放之前此状态已进入AwardGetMovieState状态，否则无法播放动画
        public void ShowHatchPetMovie(int index, uint lastPetId, PetHatchMovieFace.OnLightFinish lightFinishCallback)
        {
            // The movie becomes a queued step. The lambda captures the arguments and passes the
            // queue's step callback on as finishCallback, so the Impl calls it when the movie
            // ends.
            FunctionQueue queue = new FunctionQueue();
            queue.PushFunction((callback) => ShowHatchPetMovieImpl(index, lastPetId, lightFinishCallback, callback));
            queue.Start(null);
        }

        private void ShowHatchPetMovieImpl(int index, uint lastPetId, PetHatchMovieFace.OnLightFinish lightFinishCallback,
            DelegateVoidVoid finishCallback)
        {
        }

        //显示孵化出来的非宠物物品图片的动画
        public void ShowHatchOtherAwardMovie(int index, PetHatchMovieFace.OnLightFinish lightFinishCallback,
            PetHatchMovieFace.HatchResultType hatchResultType, string hatchObjectSprite)
        {
            // Same queued pattern as ShowHatchPetMovie, with the result type and sprite name
            // passed through for a non-pet hatch result.
            FunctionQueue queue = new FunctionQueue();
            queue.PushFunction((callback) => ShowHatchOtherAwardMovieImpl(index, lightFinishCallback, hatchResultType, hatchObjectSprite, callback));
            queue.Start(null);
        }

        private void ShowHatchOtherAwardMovieImpl(int index, PetHatchMovieFace.OnLightFinish lightFinishCallback,
            PetHatchMovieFace.HatchResultType hatchResultType, string hatchObjectSprite, DelegateVoidVoid finishCallback)
        {
        }

        public void HideHatchMovie()
        {
        }

        /// <summary>
        /// Both callbacks default to null, so callers can show the dialog without handling use-now
        /// or put-in-bag.
        /// </summary>
        public void ShowPetGetDialog(uint petid, Protocol.MGROUP_CS_GET_RESULT stateType,
            PetGetDialogFace.OnUseNow useNowCallBack = null, PetGetDialogFace.OnPutInBag putInBagCallBack = null)
        {
        }

        private void HandleUsePet(uint petId)
        {
        }

        private void HandlePutInBag()
        {
        }

        private void ClearDelegates()
        {
        
        }
    }
}
