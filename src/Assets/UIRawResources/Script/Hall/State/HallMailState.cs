using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.State
{
    /// <summary>
    /// 大厅邮件界面
    /// </summary>
    public class HallMailState : IState
    {
        /// <summary>
        /// Name this state is identified by.
        /// </summary>
        public const string StateName = "HallMailState";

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
