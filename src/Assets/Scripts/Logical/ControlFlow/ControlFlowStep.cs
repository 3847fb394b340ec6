/*
 * One step of a control flow: a list of functions plus two condition sets, one that finishes the
 * step and one that fails it. RunStep runs the functions and then starts both sets listening.
 * Whichever set completes raises OnFinishEvent or OnFailEvent, passing the step itself, and
 * ControlFlowEntity uses that to move its queue on. Initialize must run before any Add call,
 * because the Add methods use the containers it creates; Uninitialize drops them.
 */
using System;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.ControlFlow.CFFunction;
using Assets.Scripts.Logical.ControlFlow.CFFunction.Functions;

namespace Assets.Scripts.Logical.ControlFlow
{
    public class ControlFlowStep
    {
        public delegate void DelegateStepFinish(ControlFlowStep step);
        public DelegateStepFinish OnFinishEvent;
        public DelegateStepFinish OnFailEvent;

        public int StepIndex;

        private CFConditionContainer _finishConditionContainer;
        private CFFunctionContainer _functionContainer;
        private CFConditionContainer _failConditionContainer;

        public void Initialize()
        {
            if (_finishConditionContainer == null)
            {
                _finishConditionContainer = new CFConditionContainer();
                // The finish set treats an empty set as finished, so a step with no finish
                // condition completes as soon as it runs.
                _finishConditionContainer.Initialize();
            }
            if (_functionContainer == null)
            {
                _functionContainer = new CFFunctionContainer();
                _functionContainer.Initialize();
            }
            if (_failConditionContainer == null)
            {
                _failConditionContainer = new CFConditionContainer();
                // The fail set passes false, so a step with no fail condition never fails on its
                // own.
                _failConditionContainer.Initialize(false);
            }
        }

        public void Uninitialize()
        {
            if (_finishConditionContainer != null)
            {
                _finishConditionContainer.Uninitialize();
                // The containers are set to null, so the next Initialize creates fresh ones.
                _finishConditionContainer = null;
            }
            if (_functionContainer != null)
            {
                _functionContainer.Uninitialize();
                _functionContainer = null;
            }
            if (_failConditionContainer != null)
            {
                _failConditionContainer.Uninitialize();
                _failConditionContainer = null;
            }

            OnFinishEvent = null;
            OnFailEvent = null;
        }

        /// <summary>
        /// Wraps a plain delegate in a VoidDelegate function made by the factory. The delegate then
        /// runs each time RunStep runs.
        /// </summary>
        public void AddFunction(Func<int> func)
        {
            CFFunctionVoidDelegateData voidDelegateData = new CFFunctionVoidDelegateData();
            voidDelegateData.DelegateFunc = func;
            CFFunction.CFFunction funcDelegate =
                CFFunctionFactory.CreateFunction(CFFunctionType.VoidDelegate, voidDelegateData);
            _functionContainer.AddFunction(funcDelegate);
        }

        public void AddCondition(CFConditionType type)
        {
            // The factory makes the condition without data, and it joins the finish set.
            CFCondition.CFCondition condition = CFConditionFactory.CreateCondition(type);
            _finishConditionContainer.AddCondition(condition);
        }

        public void AddCondition(CFCondition.CFCondition condition)
        {
            _finishConditionContainer.AddCondition(condition);
        }

        public void AddFailCondition(CFCondition.CFCondition condition)
        {
            _failConditionContainer.AddCondition(condition);
        }

        public void AddFunction(CFFunction.CFFunction function)
        {
            _functionContainer.AddFunction(function);
        }

        /// <summary>
        /// Adds a finish condition of type CDTime whose data has Second set to cdTime.
        /// </summary>
        public void AddCDTimeCondition(float cdTime)
        {
            CFConditionCDTimeData data = new CFConditionCDTimeData();
            data.Second = cdTime;
            CFCondition.CFCondition condition = CFConditionFactory.CreateCondition(CFConditionType.CDTime, data);
            _finishConditionContainer.AddCondition(condition);
        }

        public void RunStep()
        {
            // Removing before adding leaves exactly one subscription each, so running the same
            // step twice does not raise its events twice per completion.
            _finishConditionContainer.OnFinishEvent -= HandleConditionFinish;
            _failConditionContainer.OnFinishEvent -= HandleFailConditionFinish;

            _finishConditionContainer.OnFinishEvent += HandleConditionFinish;
            _failConditionContainer.OnFinishEvent += HandleFailConditionFinish;

            // The functions run before the listeners start, so a step with no finish conditions
            // finishes after its own functions.
            _functionContainer.Do();

            _finishConditionContainer.StartListener();
            _failConditionContainer.StartListener();
        }

        private void HandleConditionFinish()
        {
            if (OnFinishEvent != null)
            {
                // Passes the step so the listener can tell which step finished.
                OnFinishEvent(this);
            }
        }

        private void HandleFailConditionFinish()
        {
            if (OnFailEvent != null)
            {
                OnFailEvent(this);
            }
        }
    }
}
