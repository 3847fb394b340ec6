// Stand-in for the plug-in's way back into the game (UnityPlayer.UnitySendMessage on the Java side): on a
// later frame, calls the named method on the components of the named GameObject, with the message when it
// takes one.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace PlatformPlugin
{
    public class UnityPlayer : MonoBehaviour
    {
        static UnityPlayer _instance;
        static readonly List<KeyValuePair<int, string[]>> _messages = new List<KeyValuePair<int, string[]>>();

        public static void UnitySendMessage(string gameObjectName, string methodName, string message)
        {
            if (!_instance)
                _instance = new GameObject("UnityPlayer").AddComponent<UnityPlayer>();
            _messages.Add(new KeyValuePair<int, string[]>(Time.frameCount, new[] { gameObjectName, methodName, message }));
        }

        void Update()
        {
            foreach (KeyValuePair<int, string[]> message in _messages.ToArray())
            {
                if (message.Key >= Time.frameCount)
                    continue;
                _messages.Remove(message);
                GameObject target = GameObject.Find(message.Value[0]);
                if (target == null)
                    continue;
                foreach (MonoBehaviour mb in target.GetComponents<MonoBehaviour>())
                {
                    MethodInfo method = mb.GetType().GetMethod(message.Value[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    if (method != null)
                        method.Invoke(mb, method.GetParameters().Length == 0 ? null : new object[] { message.Value[2] });
                }
            }
        }
    }
}
