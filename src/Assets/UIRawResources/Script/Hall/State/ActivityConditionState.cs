
/*
 * An activity view implementing the full IState lifecycle (initialize, uninitialize, enter, leave,
 * override, resume) under the constant name "ActivityConditionState". The enclosing activity state
 * machine and an activity index are public fields that the owner fills in; the class itself never
 * writes them.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.Settings;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.State
{
    /// <summary>
    /// 签到活动
    /// </summary>
    public class ActivityConditionState : IState
    {
        /// <summary>
        /// Constant, so the name can be used without an instance.
        /// </summary>
        public const string StateName = "ActivityConditionState";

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
