/*
 * Relay-role selection panel logic built around a role UIGrid and a draggable UIPanel under the
 * RelayPanel transform, which the owner assigns; a chosen relay role arrives through
 * OnSelectRelayRole as a role ID.
 */
using Assets.Scripts.Logical.Player               ;
using Assets.UIRawResources.Script.Genral         ;
using UnityEngine                                 ;

namespace Assets.UIRawResources.Script.Hall.RoleInfo
{
	public class RoleRelayImpl {
		private UIGrid _roleGrid;
		public Transform RelayPanel;
        private UIPanel _relayDraggablePanel;

		private bool _isInitialize;

		public void Initialize()
		{
		}

	    private void RefreshRoleData()
	    {
	        
	    }

		public void SetVisible(bool isVisible)
		{

		}


	    private void SortRoleItem()
	    {
 
	    }

		public void OnSelectRelayRole(uint roleId)
		{
		}

		public void Uninitialize()
		{
   
		}
	}
}
