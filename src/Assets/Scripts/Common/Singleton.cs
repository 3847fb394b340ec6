using System;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Plain singleton; the instance is made on first access.
    /// </summary>
    public class Singleton<T> where T : class
    {
        private static T _instance;

        public static T Instance
        {
            get { return GetInstance(); }
        }

        public static T GetInstance()
        {
            if (_instance == null)
                _instance = (T)Activator.CreateInstance(typeof(T), true);
            return _instance;
        }
    }
}
