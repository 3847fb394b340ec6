// Stand-in for the Java side that AndroidJNI reaches: the plug-in classes by name and their static methods by
// name and signature, as handles. A class or method that the plug-in stand-in does not have gives IntPtr.Zero.
using System;
using System.Collections.Generic;

namespace PlatformPlugin
{
    public static class JavaClasses
    {
        static readonly string[] _classNames = { GamePluginManager.ClassName };
        static readonly Dictionary<string, Action<object[]>>[] _classMethods = { GamePluginManager.StaticMethods };
        static readonly List<Action<object[]>> _methods = new List<Action<object[]>>();

        internal static IntPtr FindClass(string name)
        {
            return (IntPtr)(Array.IndexOf(_classNames, name) + 1);
        }

        internal static IntPtr GetStaticMethodID(IntPtr clazz, string name, string sig)
        {
            int index = (int)clazz - 1;
            Action<object[]> method;
            if (index < 0 || !_classMethods[index].TryGetValue(name + sig, out method))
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
