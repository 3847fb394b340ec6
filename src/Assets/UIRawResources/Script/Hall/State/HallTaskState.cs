/*
 * Hall state for the task screen, implementing IState, with a public task UI implementation and a
 * private back-button handler.
 */
namespace Assets.UIRawResources.Script.Hall.State
{
    using Scripts.Common;
    using TaskAchieve.Task;

    public class HallTaskState : IState
    {
        public const string StateName = "HallTaskState";
        /// <summary>
        /// Public, so code outside this state can set or reach the task UI implementation it uses.
        /// </summary>
        public TaskUIImpl TaskViewImpl;

        #region 状态机

        public HallTaskState()
        {
        }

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

        #endregion

        #region 回调函数

        private void HandleBackBtnClick()
        {
        }
        #endregion

        public void OnStateOverride()
        {

        }

        public void OnStateResume()
        {

        }

    }
}
