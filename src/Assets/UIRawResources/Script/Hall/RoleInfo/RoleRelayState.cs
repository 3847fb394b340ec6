/*
 * State for the relay-role view of the role sub-state machine: it holds the RoleRelayImpl panel
 * logic and the StateMachine it belongs to, and StateName is the key that ChangeState calls use to
 * reach it.
 */
using Assets.Scripts.Common;
using Assets.UIRawResources.Script.Hall.State;

namespace Assets.UIRawResources.Script.Hall.RoleInfo {
	public class RoleRelayState : IState
    {
	    public RoleRelayImpl RoleRelayPanel;

	    public StateMachine RoleMachine;

        public const string StateName = "RoleRelayState";

        public void InitializeState()
	    {
            
	    }

        public void UninitializeState()
	    {
	        
	    }

        public void OnStateEnter(object usrData)
	    {
	    }

        public void OnStateLeave()
       {
	    }

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
	    }
        private void HandleRelaySwopInfo()
        {
        }
	}
}
