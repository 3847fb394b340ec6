
/*
 * A hall state named "HallActivityState" that owns a nested StateMachine. It keeps seven IState
 * references, one for each activity view: main list, detail, quest, collect, condition, first
 * recharge and give-for-recharge.
 */
using Assets.Scripts.Common;
using Protocol;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.State
{
    public class HallActivityState : IState
    {
        public const string StateName = "HallActivityState";//视图frager名称

        /// <summary>
        /// The nested machine the activity view states run in, separate from the hall state machine
        /// this state belongs to.
        /// </summary>
        private StateMachine _stateMachine;
        private IState _mainState;
        private IState _detailState;
        private IState _questState;
        private IState _collectState;
        private IState _conditionState;
        private IState _firstRechargeState;
        private IState _giveForRechargeState;

        public void InitializeState()
        {

        }

        public void UninitializeState()
        {

        }

        /// <summary>
        /// 加入该Fragment的时候
        /// </summary>
        /// <param name="usrData"></param>
        public void OnStateEnter(object usrData)
        {

        }

        public void OnStateLeave()
        {

        }

        public void OnStateOverride()
        {

        }

        public void OnStateResume()
        {

        }
    }
}
