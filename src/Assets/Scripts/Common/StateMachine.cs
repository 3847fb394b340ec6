using System.Collections.Generic;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Holds the registered states by name and keeps one of them current.
    /// </summary>
    public class StateMachine
    {
        private readonly Dictionary<string, IState> _states = new Dictionary<string, IState>();
        private IState _current;

        public void RegisterState(string name, IState state)
        {
            _states[name] = state;
            state.InitializeState();
        }

        public void ChangeState(string name, object data = null)
        {
            LeaveState();
            _current = _states[name];
            _current.OnStateEnter(data);
        }

        /// <summary>
        /// Leaves the current state, so that none is current until the next ChangeState.
        /// </summary>
        public void LeaveState()
        {
            if (_current != null)
                _current.OnStateLeave();
            _current = null;
        }
    }
}
