/*
 * Builds trees of completion conditions. StartListen hands this node's CheckFinish to each child
 * as that child's finish handler, then runs Initialize. A finished child therefore reports upward,
 * and the parent rechecks all children and its check functions. Finish sets the flag and calls the
 * stored handler. StopListen clears that handler, then stops each child and runs Uninitialize.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Logical.GameModule.LevelEntity;
namespace Assets.Scripts.Logical.ControlFlow.CFCondition
{
    public class CFCondition
    {
        public OnConditionFinish ConditionFinishDelg;
        public OnConditionUpdate ConditionUpdateDelg;
        private bool _hasRegisterChange;
        private uint _totalProgress;
        private uint _currentProgress;
        private bool _isFinished;
        private List<CFCondition> _conditions;
        /// <summary>
        /// Each pair holds a check delegate and the argument CheckFinish passes to it when the
        /// delegate takes a parameter.
        /// </summary>
        private List<KeyValuePair<Delegate, object>> _checkFuncs;
        public CFCondition()
        {
        }

        public virtual uint TotalProgress { set { } }
        public virtual uint CurrentProgress { set { } }

        public virtual void Initialize()
        {
        }

        public virtual void Uninitialize()
        {
        }

        public virtual void SetData(object data)
        {
        }
        private void OnProgressChange()
        {
        }

        private void OnProgressChangeImpl()
        {
        }

        /// <summary>
        /// Starts the child conditions and then this one; handler runs when it finishes.
        /// </summary>
        public void StartListen(OnConditionFinish handler)
        {
            // The flag is reset so a restarted condition can finish again; CheckFinish does
            // nothing while it is set.
            _isFinished = false;
            ConditionFinishDelg = handler;
            if (_conditions != null)
            {
                for (int i = 0; i < _conditions.Count; ++i)
                {
                    // Children start before this node's own Initialize, so a child that finishes
                    // at once calls CheckFinish already. Children added after this call are never
                    // started.
                    _conditions[i].StartListen(CheckFinish);
                }
            }
            Initialize();
        }

        public void StopListen()
        {
            // The handler is cleared first, so a Finish raised during teardown sets the flag but
            // notifies nobody.
            ConditionFinishDelg = null;
            if (_conditions != null)
            {
                for (int i = 0; i < _conditions.Count; ++i)
                {
                    _conditions[i].StopListen();
                }
            }
            Uninitialize();
        }

        public bool IsFinished()
        {
            return _isFinished;
        }

        /// <summary>
        /// A condition with children finishes once every child has finished and every check
        /// function returns true.
        /// </summary>
        public void AddCondition(CFCondition condition)
        {
            if (_conditions == null)
                _conditions = new List<CFCondition>();
            _conditions.Add(condition);
        }

        /// <summary>
        /// checkFunc returns bool and takes param as its argument, or takes no argument.
        /// </summary>
        public void AddCheckFunc(Delegate checkFunc, object param)
        {
            if (_checkFuncs == null)
                _checkFuncs = new List<KeyValuePair<Delegate, object>>();
            _checkFuncs.Add(new KeyValuePair<Delegate, object>(checkFunc, param));
        }

        /// <summary>
        /// Example with children A and B: when A finishes, B is still unfinished and this returns.
        /// When B finishes, both pass, the check functions run, and Finish fires once.
        /// </summary>
        protected void CheckFinish()
        {
            // This stops a second notification when children finish one after another.
            if (_isFinished)
                return;
            if (_conditions != null)
            {
                for (int i = 0; i < _conditions.Count; ++i)
                {
                    if (!_conditions[i].IsFinished())
                        return;
                }
            }
            if (_checkFuncs != null)
            {
                for (int i = 0; i < _checkFuncs.Count; ++i)
                {
                    Delegate func = _checkFuncs[i].Key;
                    // A delegate with no parameters is invoked bare. Any other delegate gets the
                    // stored param, so one taking two parameters throws
                    // TargetParameterCountException.
                    object result = func.Method.GetParameters().Length == 0 ? func.DynamicInvoke() : func.DynamicInvoke(_checkFuncs[i].Value);
                    // The result is unboxed: a non-bool result throws InvalidCastException, and a
                    // void delegate yields null, which throws NullReferenceException. The first
                    // false skips every later check.
                    if (!(bool)result)
                        return;
                }
            }
            Finish();
        }

        protected void Finish()
        {
            // The flag is set before the handler runs, so a handler that calls CheckFinish again
            // returns at once.
            _isFinished = true;
            if (ConditionFinishDelg != null)
            {
                ConditionFinishDelg();
            }
        }

        public delegate void OnConditionFinish();

        public delegate void OnConditionUpdate();

    }
}
