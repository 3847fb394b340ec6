using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Keeps each loaded asset so that later requests for the same path share it.
    /// </summary>
    public class GameObjectPool : Singleton<GameObjectPool>
    {
        /// <summary>
        /// Name of the UI root under UnityHelper.GetTheOnlyTrans().
        /// </summary>
        public const string UI_NAME = "NGUI";

        private readonly Dictionary<string, Object> _assets = new Dictionary<string, Object>();
        private bool _forbidStartLoading;
        private Enum _forbidType;

        /// <summary>
        /// The asset at the Resources path, loaded on the first request.
        /// </summary>
        public Object Require(string path)
        {
            Object asset;
            if (!_assets.TryGetValue(path, out asset) || asset == null)
            {
                asset = Resources.Load(path);
                _assets[path] = asset;
            }
            return asset;
        }

        /// <summary>
        /// Marks whether new asset loads are held back while a blocking loading mask is up, and how.
        /// </summary>
        public void ReadyForbidStartAssetsLoading(bool isForbid, Enum forbidType)
        {
            _forbidStartLoading = isForbid;
            _forbidType = forbidType;
        }
    }
}
