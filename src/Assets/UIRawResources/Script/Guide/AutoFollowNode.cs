/*
 * Plain C# class, not a MonoBehaviour, holding a UI camera, a target given by name or by
 * Transform, the follower Transform and a by-name flag. Its methods cover explicit setup and
 * teardown, two StartFollow overloads for the two ways of naming the target, EndFollow, a
 * per-frame update, and position and visibility setters for the follower.
 */
using System;
using UnityEngine;
using Assets.Scripts.Common;

namespace Assets.UIRawResources.Script.Guide
{
    //目标是能够让一个节点以另一个节点为参照保持与其同步移动的节点
    public class AutoFollowNode
    {
        #region variable
        private Camera _uiCamera;
        private String _targetNodeName;
        private Transform _targetNode;
        private Transform _followerNode;
        /// <summary>
        /// Starts true, so a new instance is in by-name mode before any StartFollow call.
        /// </summary>
        private bool _isFollowByName = true;
        #endregion
        
        #region method
        //显式初始化
        public void Initialize()
        {

        }

        //显式销毁
        public void Uninitialize()
        {

        }

        //以节点名的方式设置依附节点
        public void StartFollow(Camera uiCamera, String targetNodeName, Transform followerNode)
        {

        }
        
        //以节点的方式设置依附节点
        public void StartFollow(Camera uiCamera, Transform targetNode, Transform followerNode)
        {

        }

        //结束依附
        public void EndFollow()
        {

        }

        //依附节点每帧更新处理逻辑
        private void FollowUpdate()
        {

        }

        //以屏幕坐标更新依附节点
        private void SetFollowNodeByScreenPos(float x, float y)
        {

        }

        //以世界坐标更新依附节点
        private void SetFollowNodePos(Vector3 worldPos)
        {
        }
        
        //设置依附节点的可视性
        private void SetFollowNodeVisible(bool isVisible)
        {

        }
        #endregion
    }
}
