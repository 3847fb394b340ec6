/*
 * Singleton manager for level scenes. It keeps a list of name and scene-data pairs and a
 * LevelSceneResource. LoadScene takes a scene name. OnLoadCompleted has a callback shape of loader
 * type, resource name and loaded object.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelScene.Serialize;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelScene
{
    /// <summary>
    /// 关卡场景管理器
    /// </summary>
    public class LevelSceneManager : Singleton<LevelSceneManager>
	{
		public class Data
        {
            public string Name;
            public LevelSceneData SceneData;
        }

		/// <summary>
		/// A List of Data rather than a keyed dictionary, so nothing in the type prevents two
		/// entries with the same Name.
		/// </summary>
		private List<Data> _data;
		private LevelSceneResource _resource;

        public void Initialize()
        {

        }

        public void Uninitialize()
        {
        }

        public void LoadScene(string name)
        {
        }

        protected void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
		{
		}
	}
}
