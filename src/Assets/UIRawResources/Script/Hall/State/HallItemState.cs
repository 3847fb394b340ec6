/*
 * A hall state named "HallItemState" that implements the IState lifecycle and a back-button
 * handler, and keeps a private string field for a state name.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Settings;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.State
{

    public class HallItemState : IState
    {
        public const string StateName = "HallItemState";

        /// <summary>
        /// A state name string, of the same kind as the StateName constants the hall state machine
        /// switches by.
        /// </summary>
        private string _lastStateName;

        public void InitializeState()
        {
        }

        public void UninitializeState()
        {
        }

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
        /// <summary>
        /// 返回按钮
        /// </summary>
        private void HandleBackBtnClick()
        {

        }

    }
}
