/*
 * Gives each component type T one shared instance that survives scene loads. GetInstance creates a
 * GameObject named after T on first use, and Awake on that new component records it as the
 * instance. Any later copy destroys its own GameObject in Awake. OnDestroy removes this type's
 * DestroyInstance from a shared set of destroy callbacks when that set exists.
 */
using System.Collections.Generic;
using UnityEngine;


namespace Assets.Scripts.Common
{
    class MonoSingletonStat
    {
        public delegate void DestroyDelegate();

        public static HashSet<DestroyDelegate> DestroyInstanceDelegate = null;
    }

    public class MonoSingleton<T> : MonoBehaviour where T : Component
    {
        private static T _instance;

        public static T Instance
        {
            get { return GetInstance(); }
        }

        /// <summary>
        /// AddComponent on a new, active GameObject runs Awake at once, and Awake sets _instance,
        /// so this same call returns the new component.
        /// </summary>
        public static T GetInstance()
        {
            if (null == _instance)
                new GameObject(typeof(T).Name).AddComponent<T>();
            return _instance;
        }

        public static void DestroyInstance()
        {
            if (null == _instance)  return;
            Destroy(_instance.gameObject);
            _instance = null;
        }

        /// <summary>
        /// Only the first instance is kept, marked DontDestroyOnLoad and given OnAwake; an extra
        /// copy's GameObject is destroyed without OnAwake.
        /// </summary>
        protected void Awake()
        {
            if (null == _instance)
            {
                _instance = this as T;
                DontDestroyOnLoad(this.gameObject);
                OnAwake();
            }
            else
            {
                if (_instance != this)
                    Destroy(gameObject);
            }
        }

        //指定是否派生自MonoSingleton的对象会在Awake中随gameObject默认Active为true
        //对于自定义对象类需要自定义active时覆写
        protected virtual void OnAwake()
        {
            gameObject.SetActive(true);
        }

        protected virtual void OnDestroy()
        {
            if (MonoSingletonStat.DestroyInstanceDelegate != null)
            {
                MonoSingletonStat.DestroyInstanceDelegate.Remove(DestroyInstance);
            }
        }
    } 
}
