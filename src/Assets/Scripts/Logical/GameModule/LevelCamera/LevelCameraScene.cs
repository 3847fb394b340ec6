/*
 * Holds the camera's node chain: a follow node that tracks the camera node, the camera node as
 * parent, a local move node for the offset between this result and the last, and the Unity Camera.
 * Per collider instance ID, it also keeps a lower limit on camera position, set with SetMinYPos
 * and dropped with RemoveMinYPos. It exposes the follow node's previous position read-only.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera
{
    public class LevelCameraScene
    {
        //一个父节点，一个是相对位移节点，一个是空间跟随节点

        private GameObject _followNode; //用于跟随Camera节点移动的节点

        //Camera节点的父节点 =follownode localmovenode ：localmoveNode 作为本次移动的cmaera的根节点， localmove节点作为相对cameranode的相对便宜节点

        private GameObject _cameraNode;

        //相对位移节点，赋值本次计算与上次计算结果之间的差值
        private GameObject _localMoveNode;

        //unity的camera对象  z等于-18.1768
        private Camera _camera;

        //收集各个碰撞体对摄像机远近的检查

        //摄像机以下区域，无法移动多远
        private Dictionary<int, float> _blockMinPosLimit;

        /// <summary>
        /// Private setter, so only LevelCameraScene can change it.
        /// </summary>
        public Vector3 FollowNodeOldPosition { get; private set; }

        public LevelCameraScene()
        {
        }

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        /// <summary>
        /// Limits sit in a dictionary keyed by instance ID, so it holds one limit per ID.
        /// </summary>
        public void SetMinYPos(int instanceID, float minYPos)
        {
        }

        public void RemoveMinYPos(int instanceID)
        {
        }

        public void SetFollowNodePos(Vector3 pos)
        {
        }
    }
}
