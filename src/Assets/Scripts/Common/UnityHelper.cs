using System.Collections;
using System.Collections.Generic;
using Assets.UIRawResources.Script.Core;
using UnityEngine;

namespace Assets.Scripts.Common
{
    public static class UnityHelper
    {
        /// <summary>
        /// Unity's built-in layers; the project's own layers are not known here, so their names give
        /// -1 as an unknown name does in Unity.
        /// </summary>
        private static readonly Dictionary<string, int> _layers = new Dictionary<string, int>
        {
            { "Default", 0 },
            { "TransparentFX", 1 },
            { "Ignore Raycast", 2 },
            { "Water", 4 },
            { "UI", 5 },
        };

        private static Transform _theOnlyTrans;

        /// <summary>
        /// The root that outlives scene loads and holds the UI (GameObjectPool.UI_NAME) and other
        /// lasting objects; made on first use.
        /// </summary>
        public static Transform GetTheOnlyTrans()
        {
            if (_theOnlyTrans == null)
            {
                GameObject root = new GameObject("TheOnly");
                Object.DontDestroyOnLoad(root);
                _theOnlyTrans = root.transform;
            }
            return _theOnlyTrans;
        }

        /// <summary>
        /// Puts child under parent at the parent's origin, unrotated and at unit scale, on the
        /// parent's layer.
        /// </summary>
        public static void AddChild(GameObject child, GameObject parent)
        {
            Transform t = child.transform;
            t.SetParent(parent.transform, false);
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            child.layer = parent.layer;
        }

        public static int FindLayer(string layerName)
        {
            int layer;
            return _layers.TryGetValue(layerName, out layer) ? layer : -1;
        }

        /// <summary>
        /// The rectangle, in root's local space, that covers every widget under root (each widget
        /// centred on its position). Empty when there is none.
        /// </summary>
        public static Rect CalculateRelativeWidgetBounds(Transform root)
        {
            UIWidget[] widgets = root.GetComponentsInChildren<UIWidget>();
            if (widgets.Length == 0)
            {
                return new Rect(0, 0, 0, 0);
            }
            float xMin = float.MaxValue, yMin = float.MaxValue, xMax = float.MinValue, yMax = float.MinValue;
            foreach (UIWidget widget in widgets)
            {
                Vector3 p = root.InverseTransformPoint(widget.cachedTransform.position);
                xMin = Mathf.Min(xMin, p.x - widget.width / 2f);
                yMin = Mathf.Min(yMin, p.y - widget.height / 2f);
                xMax = Mathf.Max(xMax, p.x + widget.width / 2f);
                yMax = Mathf.Max(yMax, p.y + widget.height / 2f);
            }
            return new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
        }

        /// <summary>
        /// A YUNDOWNLOAD picture is fetched from its address on the picture server; any other ships
        /// with the game and is loaded as SetAssetBundleTexture does.
        /// </summary>
        public static void SetYunDownLoadTexture(UITexture texture, string path, int iconType, UIYunDownLoadMgr.PicType picType)
        {
            if (iconType == UIYunDownLoadMgr.YUNDOWNLOAD)
                ResourceLoader.GetInstance().StartCoroutine(DownloadTexture(texture, path));
            else
                SetAssetBundleTexture(texture, path);
        }

        /// <summary>
        /// The texture of a bundle that ships with the game ("Icon/3.assetbundle" is Icon/3).
        /// </summary>
        public static void SetAssetBundleTexture(UITexture texture, string path)
        {
            UIAtlasMgr.Instance.InjectTexture(texture, path.Replace(".assetbundle", ""));
        }

        private static IEnumerator DownloadTexture(UITexture texture, string url)
        {
            WWW www = new WWW(url);
            while (!www.isDone)
                yield return null;
            if (www.error == null)
                texture.mainTexture = www.texture;
        }
    }
}
