/*
 * Holds the state of a singleton panel for one role. OnShow receives the Role, its model
 * GameObject and a name, and OnClose ends the display. The _orign* fields keep the model's parent,
 * layer and movie name next to camera and gesture animation names and a UIViewport. The use and
 * share buttons each have a click handler. A UseRoleClick callback is supplied through the
 * write-only OnUseRoleClick property.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Hall.Player;
using Assets.UIRawResources.Script.Hall.RoleInfo;
using UnityEngine;
namespace Assets.UIRawResources.Script.Hall.RoleInfo
{
    public class GetRolePanel : Singleton<GetRolePanel>
    {
        public delegate void UseRoleClick();

        private UIViewport _modelView;

        private Transform _modelRoot;

        private Transform _modelObject;

        private GameObject _useButton;

        private GameObject _shareButton;

        private UILabel _roleDesc;

        private Transform _orignModelParent;

        private int _orignModelLayer;

        private string _orignModelMovieName;

        private string _cameraAnimation;

        private string _gestureAnimation;

        private Transform _rolePanel;

        private bool _isInitialize;

        private GameObject _roleObject;

        private Role _role;

        private Animation _roleCameraAnim;

        private Animation _roleAnim;

        private UseRoleClick _onUseRoleClick;

        /// <summary>
        /// Write-only: callers can set the callback but not read or combine with it.
        /// </summary>
        public UseRoleClick OnUseRoleClick
        {
            set { }
        }

        /// <summary>
        /// Private, so only the singleton itself can set up or tear down the panel.
        /// </summary>
        private void Initialize()
        {
        }

        private void Uninitialize()
        {
        }

        public void OnShow(Role role, GameObject roleObject, string roleName)
        {
        }

        public void OnClose()
        {
        }

        private void HandleUseRoleClick(GameObject go)
        {
        }

        private void HandleShareRoleClick(GameObject go)
        {
        }
    }
}
