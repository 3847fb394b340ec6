// Stand-in for the Java side that AndroidJNI reaches: the plug-in classes by name and their static methods by
// name and signature, as handles. A class or method that the plug-in stand-in does not have gives IntPtr.Zero.
using System;
using System.Collections.Generic;

namespace PlatformPlugin
{
    public static class JavaClasses
    {
        static readonly List<string> _classes = new List<string> { GamePluginManager.ClassName };
        static readonly List<Action<object[]>> _methods = new List<Action<object[]>>();

        internal static IntPtr FindClass(string name)
        {
            return (IntPtr)(_classes.IndexOf(name) + 1);
        }

        internal static IntPtr GetStaticMethodID(IntPtr clazz, string name, string sig)
        {
            Action<object[]> method;
            if ((int)clazz != _classes.IndexOf(GamePluginManager.ClassName) + 1
                || !GamePluginManager.StaticMethods.TryGetValue(name + sig, out method))
                return IntPtr.Zero;
            if (!_methods.Contains(method))
                _methods.Add(method);
            return (IntPtr)(_methods.IndexOf(method) + 1);
        }

        internal static void CallStatic(IntPtr methodID, object[] args)
        {
            int index = (int)methodID - 1;
            if (index >= 0 && index < _methods.Count)
                _methods[index](args);
        }
    }
}
