using System;
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.UI
{
    /// <summary>
    /// The lobby scene's root, kept by UIManager under the login scene's type from the moment the
    /// scene loads.
    /// </summary>
    public class Scene_LOBBY : MonoBehaviour
    {
        /// <summary>
        /// One item per role ID.
        /// </summary>
        public UIListView roleList;

        protected void Awake()
        {
            Singleton<UIManager>.GetInstance().AddScene(SceneType.SceneType_Login, this);
        }

        /// <summary>
        /// Brings the role's item into view, then calls onShowed. The lobby plays no transition,
        /// so withTween changes nothing.
        /// </summary>
        public void GotoRoleInfoShow(byte roleID, Action onShowed, bool withTween)
        {
            roleList.LocateRange(roleID, roleID);
            onShowed();
        }
    }
}
