/*
 * Hall state for treasures, with its own state machine over column, extract and get-movie
 * sub-states. On entry it subscribes to the precious manager's chest result event and shows the
 * column. On leave it unsubscribes and leaves the inner machine. A chest result stores its cost,
 * award and arrival time on the movie sub-state and then switches to it. When the movie reports
 * that it has finished, the machine moves to the extract sub-state.
 */
namespace Assets.UIRawResources.Script.Hall.State
{
    #region 引用

    using Scripts.Common;
    using Scripts.Common.FunctionQueue;
    using Scripts.Logical.Player;
    using Scripts.Logical.Precious;
    using Precious;
    using UnityEngine;

    #endregion

    public class HallPreciousState : IState
    {
        public const string StateName = "HallPreciousState";

        #region static

        /// <summary>
        /// Static, so every instance shares it and the value survives state changes. It starts as
        /// null.
        /// </summary>
        public static string BackStateName = null;

        #endregion

        //宝物状态机
        private StateMachine _stateMachine;
        public string CurrentStateName;

        //宝物状态
        private PreciousColumnState _preciousColumnState;
        private PreciousExtractState _preciousExtractState;
        private PreciousGetMovieState _preciousGetMovieState;

        private PreciousBookPanel _bookPanel;

        private DelegateVoidVoid _chestResultMovieQueueCallback;

        #region 状态机

        public HallPreciousState()
        {
        }

        public void InitializeState()
        {
            _stateMachine = new StateMachine();
            _stateMachine.RegisterState(PreciousColumnState.StateName, _preciousColumnState = new PreciousColumnState { HallPrecious = this, PreciousStateMachine = _stateMachine });
            _stateMachine.RegisterState(PreciousExtractState.StateName, _preciousExtractState = new PreciousExtractState { HallPrecious = this, PreciousStateMachine = _stateMachine });
            // The movie sub-state gets the extract sub-state instead of this parent, and reports
            // its end through HandleMoviePlayFinish.
            _stateMachine.RegisterState(PreciousGetMovieState.StateName, _preciousGetMovieState = new PreciousGetMovieState { ExtractState = _preciousExtractState, PreciousStateMachine = _stateMachine, MovieFinishCallback = HandleMoviePlayFinish });
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData)
        {
            // The subscription is added on enter and removed on leave, so chest results drive the
            // inner machine only while this state is active.
            PreciousModule.Instance.Manager.OnPreciousChest += HandlePreciousChestResult;
            _stateMachine.ChangeState(PreciousColumnState.StateName);
        }

        public void OnStateLeave()
        {
            PreciousModule.Instance.Manager.OnPreciousChest -= HandlePreciousChestResult;
            _stateMachine.LeaveState();
        }

        #endregion

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }
        #region 回调

        private void HandleAlertMessageDeleg(string title, string desc)
        {
        }

        private void HandlePreciousChestResult(Protocol.CSDT_COIN_INFO costinfo, Protocol.CSDT_AWARD_INFO awarddata)
        {
            // These fields are set before ChangeState, so the movie sub-state's OnStateEnter reads
            // this result. Its ShowIcon uses ChestResultAwardData.
            _preciousGetMovieState.ChestResultReceiveTime = Time.time;
            _preciousGetMovieState.ChestCostInfo = costinfo;
            _preciousGetMovieState.ChestResultAwardData = awarddata;
            _stateMachine.ChangeState(PreciousGetMovieState.StateName);
        }

        private void HandleMoviePlayFinish()
        {
            // Back to extract, so the player can open another chest right after the movie.
            _stateMachine.ChangeState(PreciousExtractState.StateName);
        }

        private void HandlePreciousGetConfirm()
        {
        }

        private void HandleAddPrecious(PreciousHoldInfo info, PreciousManager.AddPreciousType addtype, Protocol.CSDT_COIN_INFO csdtCoinInfo)
        {
        }

        #endregion
        
        public void SetSelectRole(Role role)
        {
        }
    }
}
