/*
 * Derives from Singleton<LevelResourceManager> and holds level resources: a root GameObject and a
 * list of SceneData records. Each SceneData pairs GameObjects with cached Transforms for a section
 * scene and its start and end objects, plus a CurvySpline of path points, a simple background
 * object and a lightmap index. PrepareLevel reports through a ref bool, LoadEntity takes an entity
 * name, and ReleaseSceneData and ActiveScene act on one record or one scene object.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.Level
{
    public partial class LevelResourceManager : Singleton<LevelResourceManager>
    {
        /// <summary>
        /// An entity set that a section places.
        /// </summary>
        public class EntityData
        {
        }

        /// <summary>
        /// A class, so the same SceneData object can sit both in _sceneData and in a LevelScene
        /// buffer, and Reuse and LightmapIndex are state per object.
        /// </summary>
        public class SceneData
        {
            public string Name; //场景的名称
            public string SimpleBGName; //场景的简单背景prefab设置
            public bool Reuse;
            public GameObject Go;
            public Transform GoTransform;
            public GameObject StartGo;
            public Transform StartGoTransform;
            public GameObject EndGo;
            public Transform EndGoTransform;
            public CurvySpline NavSpline; //路径对象，存储section里面的所有路径点
            public GameObject BackgroundGo; //简单背景对象
            public int LightmapIndex;
        }

        /// <summary>
        /// Equals uint.MaxValue, the largest uint. As a const it is implicitly static.
        /// </summary>
        public const uint EntitySetResId = 4294967295u; //0xFFFFFFFF

        private GameObject _root;
        private List<SceneData> _sceneData;

        public LevelResourceManager()
        {
        }

        public void Initialize()
        {
        }

        public void Uninitalize()
        {
        }

        /// <summary>
        /// loadResource is passed by ref, so the method can both read the caller's flag and assign
        /// to it.
        /// </summary>
        public void PrepareLevel(ref bool loadResource)
        {
        }

        //释放section中资源引用计数
        public void ReleaseSceneData(SceneData data)
        {
        }

        public void LoadEntity(string name)
        {
        }

        //设置section是否显示
        public void ActiveScene(GameObject sceneGo, bool active)
        {
        }

        protected void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
        {
        }
    }
}
