/*
 * Gathers a set of conditions and raises OnFinishEvent once every condition in the set reports
 * finished. StartListener gives each condition the shared HandleConditionFinish callback, and each
 * call to it rechecks the whole list, so the event waits for the last unfinished condition.
 * Initialize must run before use, because it sets how an empty set behaves.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.ControlFlow.CFCondition;

namespace Assets.Scripts.Logical.ControlFlow
{
    public class CFConditionContainer
    {
        private List<CFCondition.CFCondition> _conditions;

        /// <summary>
        /// When true, StartListener on an empty set raises OnFinishEvent straight away.
        /// Uninitialize sets it back to true.
        /// </summary>
        private bool _emptyAsFinish;

        public delegate void DelegateFinish();

        public DelegateFinish OnFinishEvent;

        /// <summary>
        /// emptyAsFinish decides whether a container that holds no condition finishes as
        /// soon as listening starts.
        /// </summary>
        public void Initialize(bool emptyAsFinish = true)
        {
            _emptyAsFinish = emptyAsFinish;
            RemoveAllCondition();
        }

        public void Uninitialize()
        {
            RemoveAllCondition();
            _emptyAsFinish = true;
            OnFinishEvent = null;
        }

        public void StartListener()
        {
            // A list that was never created or has since been cleared counts as empty.
            if (_conditions != null && _conditions.Count > 0)
            {
                for (int i = 0; i < _conditions.Count; ++i)
                {
                    _conditions[i].StartListen(HandleConditionFinish);
                }
            }
            else
            {
                if (_emptyAsFinish)
                {
                    if (OnFinishEvent != null)
                    {
                        OnFinishEvent();
                    }
                }
            }
        }

        /// <summary>
        /// Each condition is told to stop listening before the list is emptied. The list object
        /// itself is kept for later adds.
        /// </summary>
        private void RemoveAllCondition()
        {
            if (_conditions != null)
            {
                for (int i = 0; i < _conditions.Count; ++i)
                {
                    _conditions[i].StopListen();
                }
                _conditions.Clear();
            }
        }

        public void AddCondition(CFCondition.CFCondition condition)
        {
            if (_conditions == null)
            {
                _conditions = new List<CFCondition.CFCondition>();
            }
            _conditions.Add(condition);
        }

        /// <summary>
        /// Any condition calls this when it finishes. The loop returns at the first condition that
        /// is still unfinished, so with three conditions the event is raised only on a call that
        /// finds all three finished. A null list counts as all finished.
        /// </summary>
        private void HandleConditionFinish()
        {
            if (_conditions != null)
            {
                for (int i = 0; i < _conditions.Count; ++i)
                {
                    if (!_conditions[i].IsFinished())
                        return;
                }
            }

            if (OnFinishEvent != null)
            {
                OnFinishEvent();
            }
        }
    }
}
