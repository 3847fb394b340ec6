/*
 * Holds a role head-icon widget: Initialize keeps the given root GameObject and caches the
 * UISprite found on its child named "Roleicon".
 */
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.RoleInfo
{
	public class RoleHeadIconItem
	{
        private GameObject _rootObj;
		private UISprite _roleIcon;
		
		public RoleHeadIconItem()
		{
		}

		public void Initialize(GameObject root)
		{
			_rootObj = root;
			_roleIcon = _rootObj.transform.FindChild("Roleicon").GetComponent<UISprite>();
		}

		public void Uninitialize()
		{
			
		}

		public void SetRoleIcon(string iconName)
		{
		}
	}
}
