using UnityEngine;

namespace Assets.UIRawResources.Script.Core
{
    public static class UIHelper
    {
        /// <summary>
        /// Adds handler to the taps on go.
        /// </summary>
        public static void AddClickEvent(GameObject go, UIEventListener.VoidDelegate handler)
        {
            UIEventListener.Get(go).onClick += handler;
        }
    }
}
