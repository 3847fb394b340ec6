using System;
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Framework.UI_EventRoute
{
    /// <summary>
    /// Route of finger input to the UI. A finger-down listener may forbid the UI from taking the
    /// press.
    /// </summary>
    public class UIEventSystem : Singleton<UIEventSystem>
    {
        /// <summary>
        /// Finger index and screen position of a press.
        /// </summary>
        public event Action<int, Vector2> HandleFingerDown;

        private bool _forbidden;

        public void SetForbiddenState(bool forbidden)
        {
            _forbidden = forbidden;
        }
    }
}
