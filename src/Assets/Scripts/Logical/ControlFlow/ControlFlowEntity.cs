/*
 * Runs a queue of steps one after another. The head step runs, and its finish or fail event moves
 * the queue on. A finish advances the step counter and reports the next index before running the
 * next step; when the queue empties, OnControlFlowFinish is raised once. A fail drops the failed
 * step and runs the next one, and raises OnControlFlowFail only when no steps are left. Initialize
 * must run before AddControlStep, since only Initialize creates the queue.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Logical.ControlFlow
{
    public class ControlFlowEntity
    {
        public delegate void DelegateControlFlowFinish();
        public DelegateControlFlowFinish OnControlFlowFinish;
        public DelegateControlFlowFinish OnControlFlowFail;
        public string UserData;

        public delegate void DelegateStepChange(int curStepIndex);
        public DelegateStepChange OnStepChangeEvent;

        private Queue<ControlFlowStep> _steps;
        private int _curStep;
        /// <summary>
        /// Guards OnFinish so that OnControlFlowFinish is raised at most once per Start.
        /// </summary>
        private bool _hasFinish;

        public void Initialize()
        {
            if (_steps == null)
            {
                _steps = new Queue<ControlFlowStep>();
            }
            ClearControlFlowStep();

            _curStep = 0;
        }

        public void Uninitialize()
        {
            ClearControlFlowStep();
            OnControlFlowFinish = null;
        }

        private void ClearControlFlowStep()
        {
            if (_steps != null)
            {
                _steps.Clear();
            }
        }

        public void AddControlStep(ControlFlowStep step)
        {
            // StepIndex is the queue's length before the add, so steps added to an empty queue are
            // numbered from 0 in add order.
            step.StepIndex = _steps.Count;
            step.OnFinishEvent += HandleStepFinish;
            step.OnFailEvent += HandleStepFail;
            _steps.Enqueue(step);
        }

        public void Start()
        {
            _hasFinish = false;
            if (_steps != null && _steps.Count > 0)
            {
                _steps.Peek().RunStep();
            }
            else
            {
                OnFinish();
            }
        }

        private void HandleStepFail(ControlFlowStep step)
        {
            // The head is the failed step, and removing it lets the next step run. Example: with
            // two steps queued, failing the first runs the second; failing that one empties the
            // queue and raises OnControlFlowFail.
            if (_steps != null && _steps.Count > 0)
                _steps.Dequeue();

            if (_steps == null || _steps.Count <= 0)
            {
                if (OnControlFlowFail != null)
                    OnControlFlowFail();

                return;
            }

            if (_steps.Count > 0)
            {
                _steps.Peek().RunStep();
            }
        }

        private void HandleStepFinish(ControlFlowStep step)
        {
            _steps.Dequeue();
            // _curStep counts finished steps since Initialize. With three steps, finishing the
            // first reports 1, which is the index of the step now at the head.
            _curStep += 1;

            // Raised with the index of the step that runs next, before it runs.
            if (_steps.Count > 0)
            {
                if (OnStepChangeEvent != null)
                {
                    OnStepChangeEvent(_curStep);
                }
                _steps.Peek().RunStep();
            }
            else
            {
                OnFinish();
            }
        }

        private void OnFinish()
        {
            if (_hasFinish)
                return;

            _hasFinish = true;

            if (OnControlFlowFinish != null)
            {
                OnControlFlowFinish();
            }
        }
    }
}
