using Assets.Scripts.Common.FunctionQueue;

namespace Assets.UIRawResources.Script.Hall
{
    public partial class HallDialogQueue
    {
        private HallDialogQueue()
        {
            InitValues();
        }

        /// <summary>
        /// An empty queue that is not started, shows nothing and filters for the hall main view.
        /// </summary>
        private void InitValues()
        {
            _funcQueue = new FunctionQueue();
            _funcQueue.OnFunctionFinished = HandleDialogShowFinish;
            _isStart = false;
            SetShowing(false);
            _curCallSceneType = FuncCallSceneType.OnlyInHallMainView;
            _filter = new FuncCallSceneFilter();
            _typeFilter = new FuncCallFilterByScene(_curCallSceneType);
        }
    }
}
