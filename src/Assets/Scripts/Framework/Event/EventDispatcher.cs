/*
 * Keeps a list of delegates per event id and calls them with up to three arguments. Each Broadcast
 * first takes a snapshot of the id's list through Handlers. It then calls each delegate directly
 * when it is an Action with the same type arguments as the call, and through DynamicInvoke
 * otherwise. An id that has no handlers, or whose handlers were all removed, broadcasts to
 * nothing.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Framework.Event
{
    /// <summary>
    /// The game's event bus. Handlers are kept per event id (any enum member or number; ids of
    /// different enums never meet) and called in the order they were added.
    /// </summary>
    public class EventDispatcher : Singleton<EventDispatcher>
    {
        private readonly Dictionary<object, List<Delegate>> _handlers = new Dictionary<object, List<Delegate>>();

        public void AddEvent(object id, Delegate handler)
        {
            List<Delegate> list;
            // The list is made on the id's first AddEvent. Adding the same handler twice keeps
            // both copies, and it is then called twice per broadcast.
            if (!_handlers.TryGetValue(id, out list))
            {
                list = new List<Delegate>();
                _handlers[id] = list;
            }
            list.Add(handler);
        }

        public void RemoveEvent(object id, Delegate handler)
        {
            List<Delegate> list;
            if (_handlers.TryGetValue(id, out list))
            {
                // List.Remove drops only the first equal delegate, so a handler added twice needs
                // two removals. The id's list stays in place even when it becomes empty.
                list.Remove(handler);
            }
        }

        /// <summary>
        /// Drops every handler of the id.
        /// </summary>
        public void RemoveEvent(object id)
        {
            _handlers.Remove(id);
        }

        public void Broadcast(object id)
        {
            foreach (Delegate handler in Handlers(id))
            {
                Action action = handler as Action;
                if (action != null)
                {
                    action();
                }
                else
                {
                    // A delegate of another type, such as a custom delegate with no parameters, is
                    // called through reflection. DynamicInvoke throws when its parameters do not
                    // match the arguments given.
                    handler.DynamicInvoke();
                }
            }
        }

        public void Broadcast<T1>(object id, T1 arg1)
        {
            foreach (Delegate handler in Handlers(id))
            {
                Action<T1> action = handler as Action<T1>;
                if (action != null)
                {
                    action(arg1);
                }
                else
                {
                    // T1 is fixed by the call site. For example, Broadcast(id, 5) infers int, so a
                    // handler registered as Action<int> is called directly, but one registered as
                    // Action<long> goes through DynamicInvoke.
                    handler.DynamicInvoke(arg1);
                }
            }
        }

        public void Broadcast<T1, T2>(object id, T1 arg1, T2 arg2)
        {
            foreach (Delegate handler in Handlers(id))
            {
                Action<T1, T2> action = handler as Action<T1, T2>;
                if (action != null)
                {
                    action(arg1, arg2);
                }
                else
                {
                    handler.DynamicInvoke(arg1, arg2);
                }
            }
        }

        public void Broadcast<T1, T2, T3>(object id, T1 arg1, T2 arg2, T3 arg3)
        {
            foreach (Delegate handler in Handlers(id))
            {
                Action<T1, T2, T3> action = handler as Action<T1, T2, T3>;
                if (action != null)
                {
                    action(arg1, arg2, arg3);
                }
                else
                {
                    handler.DynamicInvoke(arg1, arg2, arg3);
                }
            }
        }

        /// <summary>
        /// A copy, so a handler may add or remove handlers while the event is sent.
        /// </summary>
        private Delegate[] Handlers(object id)
        {
            List<Delegate> list;
            // An unknown id yields an empty array rather than null, so the Broadcast loops simply
            // run zero times.
            return _handlers.TryGetValue(id, out list) ? list.ToArray() : new Delegate[0];
        }
    }
}
