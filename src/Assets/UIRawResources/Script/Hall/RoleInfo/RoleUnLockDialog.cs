/*
 * Popup dialog, built on DialogItem, that presents a role when it is activated. It keeps a role
 * texture, a title, an attribute grid, rarity and state sprites, and three effect layers
 * (background, star, state), each with a root node, a spawned object and a prefab.
 * UpdateDialogData takes the runtime role with its config, and OnOpenRolePanelEvent reports a role
 * ID so a listener can open that role's panel.
 */
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Genral;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.RoleInfo
{
	/// <summary>
	/// 激活弹出框
	/// </summary>
    public class RoleUnLockDialog : DialogItem
	{
		public delegate void OnOpenRolePanel(uint roleId);

	    private UITexture _roleTexture;
        private UILabel _titleLabel;
	    private UIGrid _attrGrid;
	    private UISprite _rarityIcon;
        private UISprite _stateSprite;
	    private GameObject _stateEffectObj;

		private GameObject _effectBgRoot;
		private GameObject _effectStarRoot;
		private GameObject _effectStateRoot;

		private GameObject _effectBgObject;
		private GameObject _effectStarObject;
		private GameObject _effectStateObject;

        //打开角色信息界面按钮
        private GameObject _roleLookButton;
        //关闭按钮
        private GameObject _closeButton;

		private GameObject _effectBgPerfab;
		private GameObject _effectStatePerfab;
		private GameObject _effectStarPerfab;

		private GameObject _generalAttrSliderPrefab;
		private GameObject _generalAttrTxtPrefab;
		//角色Slider属性
        private Transform _attrSliderItem;
		//角色文本属性
		private Transform _attrTextItem;
		private Role _curRole;
		/// <summary>
		/// Subscribers receive the role ID as a uint.
		/// </summary>
		public event OnOpenRolePanel OnOpenRolePanelEvent;

		protected override void OnInitialize()
		{
 
		}

		protected override void OnUnInitialize()
		{
		}

	    private void HandleButtonClick(GameObject go)
	    {
            
	    }

        private void HandleCloseButtonClick(GameObject go)
        {

        }

		public void SetVisible(bool isVisible)
		{
 
		}

		public void UpdateDialogData(Role role, RESINFO.ResRole roleCfg)
		{
 
		}
	}
}
