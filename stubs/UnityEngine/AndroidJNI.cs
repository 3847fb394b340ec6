// Stand-in for UnityEngine's Android JNI bridge (AndroidJNI, AndroidJNIHelper, jvalue): the Java classes and
// static methods that WgPlatform calls are those of the platform plug-in stand-in (stubs/Platform).
using System;
using PlatformPlugin;

namespace UnityEngine
{
    public struct jvalue
    {
        internal object Value;
    }

    public static class AndroidJNI
    {
        public static int PushLocalFrame(int capacity)
        {
            return 0;
        }

        public static IntPtr PopLocalFrame(IntPtr result)
        {
            return result;
        }

        public static IntPtr FindClass(string name)
        {
            return JavaClasses.FindClass(name);
        }

        /// <summary>
        /// IntPtr.Zero when the class has no such static method.
        /// </summary>
        public static IntPtr GetStaticMethodID(IntPtr clazz, string name, string sig)
        {
            return JavaClasses.GetStaticMethodID(clazz, name, sig);
        }

        public static IntPtr CallStaticObjectMethod(IntPtr clazz, IntPtr methodID, jvalue[] args = null)
        {
            object[] values = new object[args == null ? 0 : args.Length];
            for (int i = 0; i < values.Length; i++)
                values[i] = args[i].Value;
            JavaClasses.CallStatic(methodID, values);
            return IntPtr.Zero;
        }
    }

    public static class AndroidJNIHelper
    {
        public static jvalue[] CreateJNIArgArray(object[] args)
        {
            jvalue[] values = new jvalue[args.Length];
            for (int i = 0; i < args.Length; i++)
                values[i].Value = args[i];
            return values;
        }

        public static void DeleteJNIArgArray(object[] args, jvalue[] jniArgs)
        {
        }
    }
}
