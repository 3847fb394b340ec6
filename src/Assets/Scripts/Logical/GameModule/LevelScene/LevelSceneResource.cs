/*
 * Scene resources grouped under a root Transform. It keeps a list of resource records (node type,
 * prefab name and a CircleBuffer of node instances), a list of named materials and the
 * _sceneLowResourceInstead string-to-string dictionary. Load takes a LevelSceneInfo, and
 * ReleaseResource takes a single node instance.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelScene.Serialize;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Scripts.Logical.GameModule.LevelScene
{
	public class LevelSceneResource
	{
		private Transform _root;
		private List<ResourceData> _resources;
		private List<MaterialData> _mats;

		private Dictionary<string, string> _sceneLowResourceInstead;

		public void Initialize()
		{
		}

		public void Uninitialize()
		{
		}

		public void Load(LevelSceneInfo sceneInfo)
		{
		}

		public void Preload()
		{
		}

		public void ReleaseResource(LevelSceneNode.NodeInstance nodeInstance)
		{
		}

		/// <summary>
		/// Shares Type and PrefabName with LevelSceneInfo.ResourceInfo, but replaces its Layers and
		/// MaxCount with a buffer of node instances.
		/// </summary>
		private class ResourceData
		{
			public LevelSceneNode.NodeType Type;
			public string PrefabName;
			public CircleBuffer<LevelSceneNode.NodeInstance> NodeInstances;
		}

	    private class MaterialData
		{
			public string Name;
			public Material Mat;
		}
	}
}
