// Stand-in for UnityEngine's runtime services: Time (a fixed step a frame), Debug (writes to the console
// and raises Application.logMessageReceived), Application, and Resources (reads src/Assets/Resources,
// copied beside the build; an asset that is not there is a blank placeholder).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public const float Step = 1f / 30f;

        public static float timeScale = 1f;
        public static float time;
        public static float deltaTime;
        public static float realtimeSinceStartup;
        public static int frameCount;

        internal static void Advance()
        {
            frameCount++;
            deltaTime = Step * timeScale;
            time += deltaTime;
            // realtimeSinceStartup moves only by one fixed step per Advance call here, while
            // Unity's reads the real clock.
            realtimeSinceStartup += Step;
        }
    }

    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Write(message, LogType.Log, "");
        }

        public static void LogWarning(object message)
        {
            Write(message, LogType.Warning, "");
        }

        public static void LogError(object message)
        {
            Write(message, LogType.Error, Environment.StackTrace);
        }

        public static void LogException(Exception exception)
        {
            Write(exception.GetType().Name + ": " + exception.Message, LogType.Exception, exception.StackTrace);
        }

        static void Write(object message, LogType type, string stackTrace)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
            Application.LogCallback callback = Application.logMessageReceived;
            if (callback != null)
                callback(text, stackTrace, type);
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static LogCallback logMessageReceived;
        public static bool isPlaying = true;
        public static string openedURL;

        public static string dataPath
        {
            // This is the build folder itself here, while Unity gives the Assets folder in the
            // editor and the player's data folder in a build.
            get { return AppContext.BaseDirectory; }
        }

        // The app's own writable folders, kept beside the build; the persistent one is there from the start,
        // as on a device.
        public static string persistentDataPath
        {
            get { return Directory.CreateDirectory(Path.Combine(AppContext.BaseDirectory, "PersistentData")).FullName; }
        }

        public static string temporaryCachePath
        {
            get { return Path.Combine(AppContext.BaseDirectory, "Cache"); }
        }

        public static void OpenURL(string url)
        {
            // This only records the address here, while Unity opens it with the system's browser
            // or handler.
            openedURL = url;
        }
    }

    public class TextAsset : Object
    {
        public byte[] bytes;

        public string text
        {
            get { return System.Text.Encoding.UTF8.GetString(bytes); }
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> _loaded = new Dictionary<string, Object>();

        public static string Root = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        public static Object Load(string path, Type type)
        {
            string key = type.Name + ":" + path;
            Object asset;
            if (_loaded.TryGetValue(key, out asset) && asset)
                return asset;
            string name = Path.GetFileName(path);
            string dir = Path.Combine(Root, Path.GetDirectoryName(path) ?? "");
            string[] files = Directory.Exists(dir) ? Directory.GetFiles(dir, name + ".*") : new string[0];
            // A path with no matching file still yields a new placeholder here, while Unity's
            // Resources.Load returns null.
            if (files.Length > 0 && type.IsAssignableFrom(typeof(TextAsset)))
                asset = new TextAsset { bytes = File.ReadAllBytes(files[0]) };
            else if (type == typeof(Object) || type == typeof(GameObject))
                asset = GameObject.CreateAsset(name);
            else
                asset = (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            _loaded[key] = asset;
            return asset;
        }

        public static void UnloadAsset(Object assetToUnload)
        {
        }

        public static void UnloadUnusedAssets()
        {
        }
    }
}
