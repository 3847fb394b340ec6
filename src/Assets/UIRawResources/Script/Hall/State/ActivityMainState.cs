
/*
 * The activity list view as an IState, named "ActivityMainState". Unlike the per-activity views it
 * keeps no activity index of its own. It holds only the activity state machine, and its
 * look-button handler receives the index of the clicked entry as an argument.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.Settings;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.State
{
    /// <summary>
    /// 所有活动视图界面
    /// </summary>
    public class ActivityMainState : IState
    {
        /// <summary>
        /// Constant, so other code can name this state without an instance.
        /// </summary>
        public const string StateName = "ActivityMainState";

        /// <summary>
        /// 活动状态机
        /// </summary>
        public StateMachine ActivityStateMachine;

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

        //查看活动按钮点击
        private void HandleLookBtnClick(int index)
        {

        }
    }
}
