/*
 * Declares a function queue filter with no fields and an empty constructor, so every instance
 * starts alike.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;

namespace Assets.UIRawResources.Script.Hall
{
    /// <summary>
    /// 弹窗场景过滤器
    /// - 现在实现的过滤器有消耗系统提示弹窗的过滤器，充值系统提示弹窗的过滤器，商城渠道建议弹窗的过滤器
    /// </summary>
    public class FuncCallSceneFilter : FunctionQueue.IFunctionQueueFliter
    {
        public FuncCallSceneFilter()
        {
        }
    }
}
