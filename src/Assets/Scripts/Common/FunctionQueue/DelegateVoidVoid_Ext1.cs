using System;
using System.Collections;
using UnityEngine;

namespace Assets.Scripts.Common.FunctionQueue
{
    /// <summary>
    /// Actions that wait for a form to be shown, one at a time: each is handed a callback of type
    /// T, and the next waits until that callback is called.
    /// </summary>
    public static class DelegateVoidVoid_Ext1<T> where T : Delegate
    {
        private static readonly FunctionQueue Queue = new FunctionQueue();
        private static bool _running;

        /// <summary>
        /// Runs the action on the first frame the form is active (at once when it is), after the
        /// actions queued before it have called their callbacks.
        /// </summary>
        public static void RunDelegateAfterUIShow(MonoBehaviour form, Action<T> action)
        {
            Queue.PushFunction(finish => TimerManager.Instance.StartCoroutine(RunWhenShown(form, action, finish)));
            if (!_running)
            {
                _running = true;
                Queue.Start(() => _running = false);
            }
        }

        private static IEnumerator RunWhenShown(MonoBehaviour form, Action<T> action, DelegateVoidVoid finish)
        {
            while (form == null || !form.gameObject.activeInHierarchy)
            {
                yield return null;
            }
            action((T)Delegate.CreateDelegate(typeof(T), finish, "Invoke"));
        }
    }

    public static class DelegateVoidVoid_Ext1<T1, T2>
    {
        /// <summary>
        /// Calls the action with the argument after the delay, through TimerManager; once false
        /// repeats it every delay.
        /// </summary>
        public static void AddTimerDelegate(Action<T1> action, float delay, bool once, T1 arg)
        {
            TimerManager.SetTimeOut(delay, () => action(arg), !once);
        }
    }
}
