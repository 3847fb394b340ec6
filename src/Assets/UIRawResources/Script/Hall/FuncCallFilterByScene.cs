/*
 * Holds the one scene type that a function queue filter is aimed at. The constructor sets it, and
 * SetTargetType can later replace it on the same instance.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;

namespace Assets.UIRawResources.Script.Hall
{
    /// <summary>
    /// 弹窗特定场景过滤器
    /// </summary>
    public class FuncCallFilterByScene : FunctionQueue.IFunctionQueueFliter
    {
        private HallDialogQueue.FuncCallSceneType _targetType;       //目标类型
        public FuncCallFilterByScene(HallDialogQueue.FuncCallSceneType targetType)
        {
            _targetType = targetType;
        }

        /// <summary>
        /// 设置目标场景类型
        /// </summary>
        public void SetTargetType(HallDialogQueue.FuncCallSceneType targetType)
        {
            _targetType = targetType;
        }
    }
}
