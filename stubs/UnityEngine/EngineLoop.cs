// Stand-in for the Unity player loop: sends Awake, OnEnable, Start, Update, LateUpdate, OnDisable and
// OnDestroy to MonoBehaviours, advances coroutines and Invoke, and destroys objects at the end of a frame.
// The host (run/ or a test) calls RunFrame once per frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float _seconds;

        public WaitForSeconds(float seconds)
        {
            _seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour Owner;
        internal IEnumerator Routine;
        internal string MethodName;
        internal object Waiting;
        internal float ResumeAt;
        internal bool Done;
    }

    public static class EngineLoop
    {
        const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<string, MethodInfo> _messages = new Dictionary<string, MethodInfo>();
        static readonly List<MonoBehaviour> _behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        static readonly List<Invocation> _invocations = new List<Invocation>();
        static readonly List<KeyValuePair<Object, float>> _destroyQueue = new List<KeyValuePair<Object, float>>();

        class Invocation
        {
            public MonoBehaviour Target;
            public string Method;
            public float Due;
            public float Rate;
        }

        public static void RunFrame()
        {
            Time.Advance();
            foreach (MonoBehaviour mb in _behaviours.ToArray())
            {
                if (mb._started || !mb || !mb.isActiveAndEnabled)
                    continue;
                mb._started = true;
                IEnumerator routine = Send(mb, "Start") as IEnumerator;
                if (routine != null)
                    mb.StartCoroutine(routine);
            }
            // No FixedUpdate or physics messages are sent in this loop, unlike Unity's player
            // loop, which also calls FixedUpdate.
            SendAll("Update");
            RunInvocations();
            ResumeCoroutines(false);
            SendAll("LateUpdate");
            ResumeCoroutines(true);
            // Queued objects are destroyed last, after the coroutines waiting for the end of the
            // frame, unlike Unity, which destroys them before rendering and so before
            // WaitForEndOfFrame resumes.
            foreach (KeyValuePair<Object, float> pending in _destroyQueue.ToArray())
            {
                if (pending.Value > Time.time)
                    continue;
                _destroyQueue.Remove(pending);
                Object.DestroyImmediate(pending.Key);
            }
        }

        static void SendAll(string message)
        {
            foreach (MonoBehaviour mb in _behaviours.ToArray())
                if (mb._started && mb && mb.isActiveAndEnabled)
                    Send(mb, message);
        }

        internal static MethodInfo FindMessage(Type type, string name)
        {
            string key = type.FullName + "." + name;
            MethodInfo m;
            if (_messages.TryGetValue(key, out m))
                return m;
            for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo candidate in t.GetMethods(Declared))
                    if (candidate.Name == name && !candidate.IsGenericMethod && m == null)
                        m = candidate;
            _messages[key] = m;
            return m;
        }

        static object Send(MonoBehaviour mb, string message, params object[] args)
        {
            MethodInfo m = FindMessage(mb.GetType(), message);
            if (m == null || m.GetParameters().Length != args.Length)
                return null;
            try
            {
                return m.Invoke(mb, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        internal static void Awaken(MonoBehaviour mb)
        {
            mb._awoken = true;
            _behaviours.Add(mb);
            Send(mb, "Awake");
            if (mb && mb.isActiveAndEnabled && !mb._onEnabled)
            {
                mb._onEnabled = true;
                Send(mb, "OnEnable");
            }
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (Component c in go._components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null)
                    continue;
                if (active && !mb._awoken)
                    Awaken(mb);
                else
                    EnabledChanged(mb);
                if (!active)
                    StopCoroutines(mb, co => true);
            }
            foreach (Transform child in go.transform)
                if (child.gameObject.activeSelf)
                    ActiveChanged(child.gameObject, active);
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (!mb._awoken)
                return;
            bool on = mb.isActiveAndEnabled;
            if (on == mb._onEnabled)
                return;
            mb._onEnabled = on;
            Send(mb, on ? "OnEnable" : "OnDisable");
        }

        internal static void Destroyed(MonoBehaviour mb)
        {
            if (mb._onEnabled)
            {
                mb._onEnabled = false;
                Send(mb, "OnDisable");
            }
            if (mb._awoken)
                Send(mb, "OnDestroy");
            _behaviours.Remove(mb);
            StopCoroutines(mb, co => true);
            CancelInvoke(mb, null);
        }

        internal static void QueueDestroy(Object obj, float at)
        {
            _destroyQueue.Add(new KeyValuePair<Object, float>(obj, at));
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            // The owner is not checked for being active, unlike Unity, which starts no coroutine
            // on an inactive GameObject and logs an error instead.
            Coroutine co = new Coroutine { Owner = owner, Routine = routine, MethodName = methodName };
            _coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine co in _coroutines.ToArray())
            {
                if (co.Owner == owner && match(co))
                {
                    co.Done = true;
                    _coroutines.Remove(co);
                }
            }
        }

        static void Step(Coroutine co)
        {
            bool more;
            try
            {
                more = co.Routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more)
            {
                co.Done = true;
                _coroutines.Remove(co);
                return;
            }
            object current = co.Routine.Current;
            if (current is IEnumerator)
                current = StartCoroutine(co.Owner, (IEnumerator)current, null);
            co.Waiting = current;
            if (current is WaitForSeconds)
                co.ResumeAt = Time.time + ((WaitForSeconds)current)._seconds;
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in _coroutines.ToArray())
            {
                if (co.Done || (co.Waiting is WaitForEndOfFrame) != endOfFrame)
                    continue;
                Coroutine inner = co.Waiting as Coroutine;
                if (inner != null && !inner.Done)
                    continue;
                if (co.Waiting is WaitForSeconds && co.ResumeAt > Time.time)
                    continue;
                Step(co);
            }
        }

        internal static void Invoke(MonoBehaviour target, string method, float time, float rate)
        {
            _invocations.Add(new Invocation { Target = target, Method = method, Due = Time.time + time, Rate = rate });
        }

        internal static void CancelInvoke(MonoBehaviour target, string method)
        {
            _invocations.RemoveAll(i => i.Target == target && (method == null || i.Method == method));
        }

        static void RunInvocations()
        {
            foreach (Invocation i in _invocations.ToArray())
            {
                if (i.Due > Time.time || !_invocations.Contains(i))
                    continue;
                if (i.Rate < 0f)
                    _invocations.Remove(i);
                else
                    i.Due += i.Rate;
                if (i.Target)
                    Send(i.Target, i.Method);
            }
        }
    }
}
