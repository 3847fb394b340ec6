using Assets.Scripts.Common;
using Assets.Scripts.Logical.Activity;

namespace Assets.UIRawResources.Script.Core
{
    public class HttpManager : Singleton<HttpManager>
    {
        /// <summary>
        /// How many awards of the activity with this ID wait to be claimed.
        /// </summary>
        public uint GetActivityFinishNum(int index)
        {
            ActivityBase activity = ActivityModule.Instance.GetActivity(index);
            return activity != null && activity.CanGetAwardFlag ? 1u : 0u;
        }
    }
}
