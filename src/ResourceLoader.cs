/*
 * Loads assets from Unity Resources through the singleton instance. Load starts a coroutine on
 * that instance which waits one frame, loads the named asset and passes it to the caller's
 * callback. The nested ResourceData and TransactionData types hold named resources with their
 * callbacks, and groups of them with progress and completion callbacks, a minimum duration, a
 * frame wait count and a ready flag; _transactionData stores such groups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Common;

public class ResourceLoader : MonoSingleton<ResourceLoader>
{
    //资源的类型
    public enum Type
    {
        NormalScene,
        UIScene, 
        LoopScene, 
        Perfabs,            // 预设物
        Audio,
        Font, 
        DataBin, 
        ResPackage,     
        File,
        AssetBundleFile, 
        URL, 
        TempFile, 
        /// <summary>
        /// TypeCount sits before Texture, so TypeCount equals 12 while Texture is 13.
        /// </summary>
        TypeCount,
        Texture,
    }

    //加载到的资源
    class ResourceData
    {
        public string Name;
        public LoadCompletedDelegate LoadCompletedEvent;
    }

    class TransactionData
    {
        public readonly List<ResourceData>[] ResourceDatas;
        public LoadingProgressDelegate OnLoadingProgress;
        public LoadAllCompletedDelegate OnLoadAllCompleted;
        public float MinDuration;
        public int WaitFrameCount;
        public bool Ready;
    }

    //外部加载资源后提供的回调接口
    public delegate void LoadCompletedDelegate(Type type, string resourceName, object o);

    public delegate void LoadingProgressDelegate(float progress);

    public delegate void LoadAllCompletedDelegate();

   

    #region 变Ii量
    private readonly List<TransactionData> _transactionData = new List<TransactionData>();
    private bool _loading = false;
    #endregion

    #region 外部调用接口
    public void AddResource(Type type, string resourceName,
        LoadCompletedDelegate loadCompletedDelegate = null, bool mergeLoad = true)
    {
        
    }

    /// <summary>
    /// Loads one resource from Resources and hands it to the callback on the next frame.
    /// </summary>
    public static void Load(string resourceName, Type type, LoadCompletedDelegate loadCompletedDelegate)
    {
        // GetInstance creates the singleton GameObject if none exists, so Load works even when no
        // ResourceLoader is in the scene; the coroutine stops if that object is destroyed.
        GetInstance().StartCoroutine(LoadNextFrame(resourceName, type, loadCompletedDelegate));
    }

    private static IEnumerator LoadNextFrame(string resourceName, Type type, LoadCompletedDelegate loadCompletedDelegate)
    {
        // Yielding null first moves the load to the next frame, so the callback never runs inside
        // the Load call.
        yield return null;
        // Only Texture asks for a Texture2D; every other type loads the first asset at that path,
        // whatever its type. A missing path gives null, and the callback still receives it.
        object o = type == Type.Texture ? Resources.Load(resourceName, typeof(Texture2D)) : Resources.Load(resourceName);
        loadCompletedDelegate(type, resourceName, o);
    }

    //每帧执行一次(TransactionData可能会在该函数中被删除)
    protected void Update()
    {
    }
    #endregion
}
