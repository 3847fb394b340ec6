/*
 * Singleton that owns the level entity root object and the LevelEntityResource set up under it;
 * Resource returns null until Initialize has run.
 */
using Assets.Scripts.Common;
using RESINFO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelEntity
{
    public class LevelEntityManager : Singleton<LevelEntityManager>
    {
        private GameObject _root;

        private LevelEntityResource _entityResource;

        private LevelEntityGameObject _entityGameObject;

        public LevelEntityResource Resource
        {
            get { return _entityResource; }
        }

        public void Initialize()
        {
            // The root is created first because the resource's Initialize takes it as its root.
            _root = new GameObject("LevelEntity");
            _entityResource = new LevelEntityResource();
            _entityResource.Initialize(_root);
        }

        public void Uninitialize()
        {
        }
    }
}
