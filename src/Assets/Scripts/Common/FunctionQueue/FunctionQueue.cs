using System.Collections.Generic;

namespace Assets.Scripts.Common.FunctionQueue
{
    public delegate void DelegateVoidVoid();

    /// <summary>
    /// Functions run one at a time, heavier weight first and in order of adding among equal
    /// weights. Each function is handed a finish callback to call when it is done.
    /// </summary>
    public class FunctionQueue
    {
        public delegate void DelegateFuncCallback(DelegateVoidVoid finishCallback);

        /// <summary>
        /// Marks a holder's scene filter for queued functions.
        /// </summary>
        public interface IFunctionQueueFliter
        {
        }

        private class Entry
        {
            public int Weight;
            public DelegateFuncCallback Func;
        }

        private readonly List<Entry> _entries = new List<Entry>();
        private bool _started;
        private bool _running;
        private bool _beginning;
        private DelegateVoidVoid _onAllFinish;

        /// <summary>
        /// Called each time a begun function reports it is done, for owners that begin functions themselves.
        /// </summary>
        public DelegateVoidVoid OnFunctionFinished;

        /// <summary>
        /// True while functions wait to begin.
        /// </summary>
        public bool HaveFunction
        {
            get { return _entries.Count > 0; }
        }

        /// <summary>
        /// A null function is refused. callType is the holder's scene tag, which no filter reads.
        /// </summary>
        public bool AddFunction(int weight, DelegateFuncCallback func, object callType)
        {
            if (func == null)
            {
                return false;
            }
            int index = _entries.FindIndex(e => e.Weight < weight);
            _entries.Insert(index < 0 ? _entries.Count : index, new Entry { Weight = weight, Func = func });
            return true;
        }

        public void PushFunction(DelegateFuncCallback func)
        {
            AddFunction(0, func, null);
        }

        /// <summary>
        /// True when a waiting function may begin now; no filter holds any back.
        /// </summary>
        public bool ExistFunction()
        {
            return HaveFunction;
        }

        /// <summary>
        /// Takes the first waiting function off the queue and runs it; false when none waits or one
        /// is still running. A function that finishes at once reports its finish on the next frame,
        /// so the caller can mark it begun first.
        /// </summary>
        public bool BeginFunction()
        {
            if (_running || _entries.Count == 0)
            {
                return false;
            }
            Entry entry = _entries[0];
            _entries.RemoveAt(0);
            _running = true;
            _beginning = true;
            entry.Func(OnFunctionFinish);
            _beginning = false;
            return true;
        }

        /// <summary>
        /// Runs the queue through: each finish begins the next, and onAllFinish (may be null) is
        /// called once the queue is empty.
        /// </summary>
        public void Start(DelegateVoidVoid onAllFinish)
        {
            _started = true;
            _onAllFinish = onAllFinish;
            Next();
        }

        private void OnFunctionFinish()
        {
            if (_beginning)
            {
                TimerManager.SetTimeOut(0f, OnFunctionFinish);
                return;
            }
            _running = false;
            if (OnFunctionFinished != null)
            {
                OnFunctionFinished();
            }
            if (_started)
            {
                Next();
            }
        }

        private void Next()
        {
            if (BeginFunction())
            {
                return;
            }
            _started = false;
            if (_onAllFinish != null)
            {
                _onAllFinish();
            }
        }
    }
}
