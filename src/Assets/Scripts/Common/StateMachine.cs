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
            if (_current != null)
                _current.OnStateLeave();
            _current = _states[name];
            _current.OnStateEnter(data);
        }
    }
}
