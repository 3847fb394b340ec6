/*
 * A hall screen state named "HallAchieveState" that implements the IState lifecycle plus a
 * back-button handler. It carries a public account name string set by its owner, and a private
 * callback parameter string.
 */
using Assets.Scripts.Common;
using Protocol;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.State
{
    /// <summary>
    /// 成就一级界面
    /// </summary>
    public class HallAchieveState : IState
    {
        /// <summary>
        /// Constant, so the name can be used without an instance.
        /// </summary>
        public const string StateName = "HallAchieveState";

        public string AccountName;

        private string _callbackParam;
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

        /// <summary>
        /// 返回按钮
        /// </summary>
        private void HandleBackBtnClick()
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
