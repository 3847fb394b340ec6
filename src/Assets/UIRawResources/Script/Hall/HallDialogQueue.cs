/*
 * Queues hall dialogs in a FunctionQueue, each with a weight and a scene type, and shows them one
 * after another while the queue is started. AddDialog and Start both lead into StartShowDialog,
 * which begins the next queued function. Only when one actually begins does it set IsShowingDialog
 * to true and raise OnShowingChange. HandleDialogShowFinish moves the queue on: it starts the next
 * dialog if it can and clears the showing flag if nothing can run. Once the queue holds nothing,
 * it calls InitValues and raises OnAllDialogFinish. Start must come before these steps, because
 * End only clears the started flag.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall
{
    /// <summary>
    /// 大厅弹窗管理器
    /// - 目前主要处理3个弹窗的显示，头像弹窗，寿命弹窗，星级弹窗
    /// - 后续需要添加新弹窗，需要放在这个管理器下
    /// - 因为可能有各种因素影响弹窗的显示，因此需要添加过滤器
    /// </summary>
    public partial class HallDialogQueue : Singleton<HallDialogQueue>
    {
        /// <summary>
        /// Scene condition passed with each dialog to AddFunction. AddDialog uses
        /// OnlyInHallMainView when the caller gives none.
        /// </summary>
        public enum FuncCallSceneType
        {
            None = -1,                                          //无过滤条件

            OnlyInHallMainView = 0,                             //大厅主界面弹窗
            HallState = 1,                                      //大厅状态即可
        }
        public delegate void DelegateVoidVoid();

        public DelegateVoidVoid OnAllDialogFinish;            //所有弹窗执行完毕事件
        public DelegateVoidVoid OnShowingChange;              //是否显示状态改变事件

        private FuncCallSceneType                   _curCallSceneType;              //当前任务场景类型
        private FuncCallSceneFilter                 _filter;                        //过滤器
        private FuncCallFilterByScene               _typeFilter;                    //类型过滤器

        private FunctionQueue                       _funcQueue;                     //功能队列

        /// <summary>
        /// Gates the queue. AddDialog shows a dialog at once only while this is true, and
        /// HandleDialogShowFinish refuses to move on while it is false.
        /// </summary>
        private bool                                _isStart;                       //是否已开始

        #region 属性

        /// <summary>
        /// Changed only through SetShowing, so every write also raises OnShowingChange, even when
        /// the value stays the same.
        /// </summary>
        public bool IsShowingDialog { get; private set; }
        #endregion 属性

        #region 事件
        private void OnOnAllDialogFinish()
        {
            if (null != OnAllDialogFinish)
            {
                OnAllDialogFinish();
            }
        }
        private void OnOnShowingChange()
        {
            if (null != OnShowingChange)
            {
                OnShowingChange();
            }
        }
        #endregion 事件

        /// <summary>
        /// 添加显示弹窗
        /// </summary>
        public void AddDialog(int weight, FunctionQueue.DelegateFuncCallback func, FuncCallSceneType callType = FuncCallSceneType.OnlyInHallMainView)
        {
            // Nothing is shown when AddFunction returns false. While the queue is stopped, an
            // accepted dialog waits for Start.
            if (_funcQueue.AddFunction(weight, func, callType))
            {
                if (_isStart)
                {
                    StartShowDialog();
                }
            }
        }

        /// <summary>
        /// 开始滚动
        /// </summary>
        public void Start()
        {
            // A repeated Start is refused with a warning and does not begin another dialog.
            if (_isStart)
            {    //已开始
                DebugHelper.LogWarning("[HallDialogQueue] Start Already Start!!!");
                return;
            }
            _isStart = true;

            if (_funcQueue.HaveFunction)
            {
                StartShowDialog();
            }
        }

        /// <summary>
        /// 结束滚动
        /// </summary>
        public void End()
        {
            if (!_isStart)
            {     //未开始
                DebugHelper.LogWarning("[HallDialogQueue] End Not Start Yet!!!");
                return;
            }
            // Only the flag is cleared. A dialog already on screen stays, and when it finishes,
            // HandleDialogShowFinish takes its not-started branch.
            _isStart = false;
        }

        /// <summary>
        /// 开始显示弹窗
        /// </summary>
        private void StartShowDialog()
        {
            // The showing flag and its event change only when BeginFunction reports that a
            // function started.
            if (_funcQueue.BeginFunction())
            {
                SetShowing(true);
            }
        }

        /// <summary>
        /// 设置正在显示
        /// </summary>
        private void SetShowing(bool isShowing)
        {
            IsShowingDialog = isShowing;
            OnOnShowingChange();
        }

        /// <summary>
        /// 处理弹窗结束后
        /// </summary>
        private void HandleDialogShowFinish()
        {
            if (!_isStart)
            {     //未开启弹窗功能
                // Logs an error instead of moving on. Queued dialogs wait until Start is called
                // again, which shows one if HaveFunction is true.
                DebugHelper.LogError("[HallDialogQueue] HandleDialogShowFinish but Not Start!!!");
                return;
            }
            // When ExistFunction holds, the outcome depends only on whether BeginFunction starts
            // something, and the method returns either way.
            if (_funcQueue.ExistFunction())
            {
                if (_funcQueue.BeginFunction())
                {   //还有其他弹窗需要显示
                    // IsShowingDialog is left as it was, so no OnShowingChange fires between two
                    // consecutive dialogs.
                    return;
                }
                else
                {     //没有可显示的弹窗,设置正在显示状态
                    SetShowing(false);
                    return;
                }
            }
            if (!_funcQueue.HaveFunction)
            {  //弹窗已经全部显示完成
                // InitValues runs before OnAllDialogFinish is raised, so handlers of that event
                // run after it.
                InitValues();
                OnOnAllDialogFinish();
                return;
            }
            // Reached when ExistFunction is false but HaveFunction is true. A successful begin
            // turns the showing flag back on.
            if (_funcQueue.BeginFunction())
            {
                SetShowing(true);
            }
        }
    }
}
