/*
 * Custom scene elements of a level, backed by a LevelSceneData. It keeps an array of art scene
 * nodes, a CircleBuffer of scene nodes, a CircleBuffer of point node instances and a List of range
 * node instances, plus a lightmap index. Update takes an x coordinate with an array of camera
 * Planes, and PlaceSceneNode handles one node at a time.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelScene.Serialize;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Scripts.Logical.GameModule.LevelScene
{
    /// <summary>
    /// 关卡中自定义场景元素（雾、背景等）
    /// </summary>
    public class LevelCustomScene
    {
        private LevelSceneData _sceneData;

        private LevelSceneNode[] _artSceneNode;
        private CircleBuffer<LevelSceneNode> _sceneNode;
        private CircleBuffer<LevelSceneNode.NodeInstance> _scenePointNodeInstance;
        private List<LevelSceneNode.NodeInstance> _sceneRangeNodeInstance;

		private int _lightmapIndex;

		public void Destroy()
        {
        }

        public void SetPosition(Vector3 position)
		{
			
        }

		public void SetActive(bool active)
		{
			
		}

        public void Update(float x, Plane[] cameraPlanes)
        {
			
		}

		// 生成地图
        private void PlaceSceneNode(LevelSceneNode sceneNode)
        {
           
		}
    }
}
