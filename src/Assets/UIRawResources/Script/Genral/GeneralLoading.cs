using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.UIRawResources.Script.Genral
{
public class GeneralLoading : Singleton<GeneralLoading> {
    Dictionary<string, LoadingItem> loadings;
    List<string> _lockLoadingKeys;
    string _curLockKey;
    LoadingItem _lockLoadingItem;
    float _lockLoadingStartTime;

    public GeneralLoading()
    {
        loadings = new Dictionary<string, LoadingItem>();
        _lockLoadingKeys = new List<string>();
    }

    public void PlayUnLockLoading(string key, bool isPlay)
    {
        PlayUnLockLoading(key, null, isPlay);
    }
    public void PlayLockLoading(string key, bool isPlay)
    {
        if (isPlay && _curLockKey == null)
        {
            UnityHelper.GetTheOnlyTrans().Find(GameObjectPool.UI_NAME+"/LoadingMask").gameObject.SetActive(true);
            _curLockKey = key;
        }
        if (isPlay)
            _lockLoadingKeys.Add(key);
        else
            _lockLoadingKeys.Remove(key);
        if (!isPlay && _curLockKey != null && _lockLoadingKeys.Count == 0)
        {
            UnityHelper.GetTheOnlyTrans().Find(GameObjectPool.UI_NAME+"/LoadingMask").gameObject.SetActive(false);
            _curLockKey = null;
        }
    }
    public void PlayUnLockLoading(string key, Transform parent, bool isPlay)
    {
        if (isPlay)
        {
            if (!loadings.ContainsKey(key) || loadings[key] == null)
            {
                loadings[key] = new LoadingItem();

            }
            loadings[key].key = key;
            loadings[key].Parent = parent;
            loadings[key].PlayLoading(isPlay);
        }
        else
        {
            if (loadings.ContainsKey(key))
                loadings[key].PlayLoading(isPlay);
        }
    }
    public void StopUnLockLoadingMovie(string key)
    {
        if (loadings.ContainsKey(key) && loadings[key] != null)
        {
            loadings[key].StopMovie();
        }
    }
    public void DestroyUnLockLoading(string key)
    {
        if (loadings.ContainsKey(key) && loadings[key] != null)
        {
            loadings[key].DestroyLoading();
            loadings.Remove(key);
        }
    }
    public void DestroyAllLockLoading()
    {
        foreach (var item in loadings)
        {
            item.Value.DestroyLoading();
        }
        loadings.Clear();
    }
}
public class LoadingItem
{
    Transform _loadingTransform;
    public List<int> MaskLayers = new List<int>();
    public List<UICamera> Cameras = new List<UICamera>();
    Camera[] curAllCameras;
    UICamera maxDepthCamera;
    public string key;
    public ForbiddenType FType = ForbiddenType.ForbidNothing;
    public enum ForbiddenType
    {
        ForbidNothing,
        ForbidAll
    }
    bool _isInitialize;
    public bool IsInitialize { get { return _isInitialize; } private set { _isInitialize = value; } }
    Transform _parent;
    public Transform Parent { set { _parent = value; } }
    public void PlayLoading(bool isPlay)
    {
        if (isPlay)
            PlayMovie();
        else
            StopLoading();

    }
    void PlayMovie()
    {
        Initialize();
        if (_loadingTransform != null)
        {
            ParticleSystem[] particls = _loadingTransform.GetComponentsInChildren<ParticleSystem>();
            for (int i = 0; i < particls.Length; i++)
            {
                ParticleSystem par = particls[i];
                par.Play();
                par.Simulate(0);
                
            }
        }
      
    }
    private void OnForbid(bool isForbid)
    {
        ForbiddenType forbitType = new ForbiddenType();
        switch (FType)
        {
            case ForbiddenType.ForbidAll:
                forbitType = ForbiddenType.ForbidAll;
                break;
                
            default:
                forbitType = ForbiddenType.ForbidNothing;
                break;
        }
        GameObjectPool.Instance.ReadyForbidStartAssetsLoading(isForbid, forbitType);
    }
    void StopLoading()
    {
        if (_loadingTransform != null)
        {
            _loadingTransform.gameObject.SetActive(false);
            GameObject.Destroy(_loadingTransform.gameObject);
        }
      
    }
    public void StopMovie()
    {
        if (_loadingTransform != null)
            _loadingTransform.gameObject.SetActive(false);
    }
    void HandleLoadingRotate()
    {
#if SeextRenderQueue
        UISprite[] sprites = _loadingTransform.GetComponentsInChildren<UISprite>();
        for (int i = 0; i < sprites.Length; i++)
        {
            UISprite sprite = sprites[i];
            if (sprite is UIUnifiedSprite)
            {
                UIUnifiedSprite unisprite = (UIUnifiedSprite)sprite;
                Material mat = new Material(unisprite.Material);
                mat.renderQueue = 3000 + unisprite.depth;
                unisprite.Material = mat;
            }
        }
#endif
    }
    void Initialize()
    {
        string loadingPath = string.Format("Effect/system_specialeffects/MaskBlockingEffect", key);
        GameObject loadingPerfab = (GameObject)GameObjectPool.Instance.Require(loadingPath);
        if (loadingPerfab == null)
            return;
        GameObject go = null;
        if (_parent == null)
        {
            Transform loadingTip = UnityHelper.GetTheOnlyTrans().FindChild(GameObjectPool.UI_NAME + "/LoadingMask/PromptGround");
            if (loadingTip != null)
            {
                if (_loadingTransform != null)
                    _loadingTransform.gameObject.SetActive(true);
                else
                {
                    go = GameObject.Instantiate(loadingPerfab) as GameObject;
                    go.name = key;
                    UnityHelper.AddChild(go, loadingTip.gameObject);
                }
                IsInitialize = true;
            }
        }
        else
        {
            if (_loadingTransform != null)
                _loadingTransform.gameObject.SetActive(true);
            else
            {
                go = GameObject.Instantiate(loadingPerfab) as GameObject;
                go.name = key;
                UnityHelper.AddChild(go, _parent.gameObject);
            }
            IsInitialize = true;
        }
        if (go != null)
            _loadingTransform = go.transform;
        HandleLoadingRotate();
    }
    void ResetLoading()
    {
        UICamera[] uiCameras = GameObject.FindObjectsOfType(typeof(UICamera)) as UICamera[];
        foreach (var icam in uiCameras)
        {
            if (icam.GetComponent<Camera>().isActiveAndEnabled)
            {
                icam.useOnGUI = false;
            }
        }

        OnForbid(false);

        if (_loadingTransform != null)
        {
            GameObject.Destroy(_loadingTransform.gameObject);
            
            _loadingTransform = null;
            IsInitialize = false;
        }
    }

    void UpdateLoading()
    {
        if (maxDepthCamera != null)
            MaskLayers.Add(maxDepthCamera.eventReceiverMask.value);
        foreach (var cam in Cameras)
        {
            if (!cam.enabled)
                MaskLayers.Add(cam.eventReceiverMask.value);
        }
    }
    void UpdateCamera()
    {
        if (curAllCameras != null && curAllCameras.Length > 0)
        {
            UICamera[] uiCameras = GameObject.FindObjectsOfType(typeof(UICamera)) as UICamera[];
            foreach (var cam in curAllCameras)
            {
                if (cam.gameObject.layer == UnityHelper.FindLayer("UI") || cam.gameObject.layer == UnityHelper.FindLayer("FJUI"))
                {
                    UICamera ui = cam.transform.GetComponent<UICamera>();
                    foreach (UICamera u in uiCameras)
                    {
                        if (u.cachedCamera == cam)
                        {
                            Cameras.Add(u);

                            if (cam.isActiveAndEnabled)
                            {
                                if (maxDepthCamera == null)
                                    maxDepthCamera = u;
                                else
                                {
                                    if (maxDepthCamera.cachedCamera.depth < u.cachedCamera.depth)
                                        maxDepthCamera = u;
                                }

                            }
                        }
                    }
                }
            }
        }
    }
    public void DestroyLoading()
    {
        if (MaskLayers != null && MaskLayers.Count > 0)
        {
            int index = MaskLayers.Count - 1;
            int originalMask = MaskLayers[index];
            for (int i = 0; i < Cameras.Count; i++)
            {
                UICamera icam = Cameras[i];

                if (icam.eventReceiverMask.value != originalMask)
                {
                    icam.eventReceiverMask = new LayerMask() { value = originalMask };
                }
            }


            MaskLayers.RemoveAt(index);
        }
        if (_loadingTransform != null)
        {
            GameObject.Destroy(_loadingTransform.gameObject);
            _loadingTransform = null;
        }
        else if (key != null)
        {
            GameObject loadingObject = GameObject.Find(key);
            if (loadingObject != null)
            {
                GameObject.Destroy(loadingObject);
            }
        }
        
    }
}
}
