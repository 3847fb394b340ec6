using System;
using System.Collections.Generic;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// State machine over an enum of states (sized by its count member) and an enum of messages.
    /// A message with no transition from the current state is ignored.
    /// </summary>
    public class FiniteStateMachine<TState, TMessage>
    {
        public delegate void StateCallback(object userData);

        private class Transition
        {
            public TState To;
            public StateCallback Callback;
        }

        private readonly Dictionary<TMessage, Transition>[] _transitions;
        private readonly StateCallback[] _onEnter;
        private TState _current;

        public FiniteStateMachine(int stateCount)
        {
            _transitions = new Dictionary<TMessage, Transition>[stateCount];
            _onEnter = new StateCallback[stateCount];
        }

        public FiniteStateMachine(TState stateCount) : this(Convert.ToInt32(stateCount))
        {
        }

        public void SetTransition(TState from, TMessage message, TState to, StateCallback callback)
        {
            int index = Convert.ToInt32(from);
            if (_transitions[index] == null)
            {
                _transitions[index] = new Dictionary<TMessage, Transition>();
            }
            _transitions[index][message] = new Transition { To = to, Callback = callback };
        }

        public void SetOnEnterCallback(TState state, StateCallback callback)
        {
            _onEnter[Convert.ToInt32(state)] = callback;
        }

        /// <summary>
        /// Jumps straight to the state, without a transition, and runs its enter callback.
        /// </summary>
        public void ChangeGlobalStateTo(TState state)
        {
            _current = state;
            StateCallback onEnter = _onEnter[Convert.ToInt32(state)];
            if (onEnter != null)
            {
                onEnter(null);
            }
        }

        /// <summary>
        /// The new state is current before any callback runs, so a callback may send the next
        /// message at once. The enter callback runs only when the state actually changes, and
        /// before the transition's own callback.
        /// </summary>
        public void PerformTransition(TMessage message, object userData = null)
        {
            Dictionary<TMessage, Transition> transitions = _transitions[Convert.ToInt32(_current)];
            Transition transition;
            if (transitions == null || !transitions.TryGetValue(message, out transition))
            {
                return;
            }
            bool changed = !EqualityComparer<TState>.Default.Equals(_current, transition.To);
            _current = transition.To;
            StateCallback onEnter = _onEnter[Convert.ToInt32(transition.To)];
            if (changed && onEnter != null)
            {
                onEnter(userData);
            }
            if (transition.Callback != null)
            {
                transition.Callback(userData);
            }
        }

        /// <summary>
        /// No caller gives a state an update callback, so there is nothing to run each frame.
        /// </summary>
        public void CurrentStateOnUpdate()
        {
        }

        public TState GetCurrentState()
        {
            return _current;
        }
    }
}
