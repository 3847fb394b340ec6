
/*
 * One activity view, run as a state of an IState-based state machine and named by the constant
 * "ActivityCollectState". Its public fields hold the activity state machine it belongs to and an
 * activity index. Nothing in the class assigns these fields, so the owner must set them.
 */
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.State
{
    /// <summary>
    /// 活动集卡
    /// </summary>
    public class ActivityCollectState : IState
    {
        /// <summary>
        /// Constant, so callers can name the state without holding an instance.
        /// </summary>
        public const string StateName = "ActivityCollectState";

        /// <summary>
        /// 活动状态机
        /// </summary>
        public StateMachine ActivityStateMachine;

        public int ActivityIndex;

        public void InitializeState()
        {

        }

        public void UninitializeState()
        {

        }

        public void OnStateEnter(object usrData = null)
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

        /// <summary>
        /// 返回按钮
        /// </summary>
        private void HandleBackBtnClick()
        {

        }
    }
}
