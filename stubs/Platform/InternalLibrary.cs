// Stand-in for the native code linked into the game itself, which DllImport("__Internal") reaches: the platform
// plug-in's share functions (MsdkShare.c) and the font library (stubs/FreeType/FontLibrary.c), built by
// src/Directory.Build.targets into libinternal.so beside the game. Loading it connects the share functions to
// MsdkShare.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PlatformPlugin
{
    static class InternalLibrary
    {
        static IntPtr _handle;

        [ModuleInitializer]
        internal static void Register()
        {
            NativeLibrary.SetDllImportResolver(typeof(InternalLibrary).Assembly, Resolve);
        }

        static unsafe IntPtr Resolve(string libraryName, Assembly assembly, DllImportSearchPath? searchPath)
        {
            if (libraryName != "__Internal")
                return IntPtr.Zero;
            if (_handle == IntPtr.Zero)
            {
                _handle = NativeLibrary.Load(Path.Combine(AppContext.BaseDirectory, "libinternal.so"));
                var setShareHandler = (delegate* unmanaged<delegate* unmanaged<IntPtr, int, IntPtr, int>, void>)NativeLibrary.GetExport(_handle, "SetShareHandler");
                setShareHandler(&MsdkShare.Handle);
            }
            return _handle;
        }
    }
}
