/*
 * Loads and caches entity models by resource id, and declares the effect, audio and release calls
 * that go with them. GetModelData is the only method with a body. It keeps one ModelData per id,
 * so repeated calls return the same object. Callers such as ExplodeEntityScript instantiate its Go
 * rather than placing that object itself.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.GameModule.LevelEntity
{
    public class LevelEntityResource
    {
        public enum UseType
        {
            Normal, 
            Replace, 
            LowQuality
        }

        /// <summary>
        /// Selects which effect or sound of an entity EmitRecycleEffect and PlayAudio refer to;
        /// ExplodeEntityScript passes Appear when it spawns an entity.
        /// </summary>
        public enum EffectType
        {
            Appear, 
            Idle, 
            Attack, 
            Destroy, 
            Fly
        }

        public static string[] ExtralAppearAnimationName = null;
        public static string[] ExtralIdleAnimationName = null;

        public static string[] AnimationName = null;

        public class ModelData
        {
            public GameObject Go;
            public Transform Tf;
            public EntitySimpleCollider SimpleCollider;
            public CoinAnimationController CoinAnimation;
            public Collider[] Colliders;
            public EntityCollider[] EntityColliders;
            public SimpleMonsterAnimationController SimpleAnimation;
            public Animation NativeAnimation;
        }

        private GameObject _parent;

        private Dictionary<string, CircleBuffer<ModelData>> _nameModelDatas;

        private Dictionary<string, uint> _effect;

        private Dictionary<uint, uint> _id2Id;

        private WeightRandom<string> _stringRandom;

        /// <summary>
        /// Cache for GetModelData with one entry per resource id. ReleaseModelData and Uninitialize
        /// have empty bodies, so an entry stays referenced for the life of this object.
        /// </summary>
        private readonly Dictionary<uint, ModelData> _resModelDatas = new Dictionary<uint, ModelData>();

        #region LifeTime =====================================

        public void Initialize(GameObject root)
        {
        }

        public void Uninitialize()
        {
            
        }

        #endregion

        #region Use ==========================================

        /// <summary>
        /// The model of an entity resource: its prefab, Model/Entity/&lt;resId&gt;, loaded on first
        /// use.
        /// </summary>
        public ModelData GetModelData(uint resId)
        {
            ModelData data;
            if (!_resModelDatas.TryGetValue(resId, out data))
            {
                // Resources.Load returns the prefab asset itself, not an instance; resId 12, for
                // example, loads Model/Entity/12. If nothing exists at that path, go is null and
                // go.transform throws, so nothing is cached and a later call tries the load again.
                GameObject go = (GameObject)Resources.Load("Model/Entity/" + resId, typeof(GameObject));
                // Only Go and Tf are filled; the collider, animation and controller fields of the
                // cached ModelData stay null.
                data = new ModelData { Go = go, Tf = go.transform };
                _resModelDatas[resId] = data;
            }
            return data;
        }

        public void ReleaseModelData(uint resId, ModelData modelData)
        {
            
        }

        public void EmitRecycleEffect(uint resId, EffectType type, Vector3 pos, Quaternion rot, Vector3 scale, Transform parent)
        {
            
        }

        public void ReleaseEffect(Transform effectObj)
        {
            
        }

        public void PlayAudio(uint resId, EffectType type)
        {
            
        }
        #endregion

        #region Load =========================================

        protected void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
        {
            
        }

        #endregion
    }

}
