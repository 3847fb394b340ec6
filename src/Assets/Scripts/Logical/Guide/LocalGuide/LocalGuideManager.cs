using System.Collections.Generic;
using RESINFO;

namespace Assets.Scripts.Logical.Guide.LocalGuide
{
    /// <summary>
    /// Owns one entity per configured local guide and queues the hints they raise, highest
    /// priority first. The one initialized last is Instance.
    /// </summary>
    public class LocalGuideManager
    {
        public static LocalGuideManager Instance { get; private set; }

        private List<LocalGameGuideEntity> _entities;

        private readonly List<GuideCacheData> _cacheList = new List<GuideCacheData>();

        /// <summary>
        /// Hints waiting to be shown, in the order they will show.
        /// </summary>
        public List<GuideCacheData> CacheList
        {
            get { return _cacheList; }
        }

        public void Initialize()
        {
            Instance = this;
            _entities = new List<LocalGameGuideEntity>();
            ResLocalGameGuideInfo[] configs = GuideModule.Instance.Config.LocalGuideConfigs;
            for (int i = 0; i < configs.Length; ++i)
            {
                LocalGameGuideEntity entity = new LocalGameGuideEntity();
                entity.Initialize(this, configs[i]);
                _entities.Add(entity);
            }
        }

        public void Uninitialize()
        {
            for (int i = 0; i < _entities.Count; ++i)
            {
                _entities[i].Uninitialize();
            }
            _entities.Clear();
            _cacheList.Clear();
            if (Instance == this)
                Instance = null;
        }

        /// <summary>
        /// Queues a hint behind those of the same or higher priority.
        /// </summary>
        public void Update(GuideCacheData data)
        {
            int index = _cacheList.FindIndex(cache => cache.Priority < data.Priority);
            _cacheList.Insert(index < 0 ? _cacheList.Count : index, data);
        }
    }
}
