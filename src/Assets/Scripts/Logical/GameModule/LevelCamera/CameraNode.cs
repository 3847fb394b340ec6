/*
 * Holds the camera's node chain and the data around it: a world node, a local node for shake, an
 * effect node, the Unity Camera, gizmo spheres for the world and role nodes, a list of camera
 * block entities, a smoothing speed and four half-screen offsets for the edges used against
 * blocking objects. Create takes the root object and the owning LevelCameraControl. Setters place
 * the world node in two ways and position the local and effect nodes, and UpdateCameraNode
 * refreshes positions.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.GameModule.Level;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera
{
    public class CameraNode
    {
        private LevelCameraControl _cameraControl; //LevelCamera对象

        private GameObject _worldNode;
        private GameObject _worldNodeSphere; //显示worldNodeObj的球体，用于Gizmos显示
        private GameObject _roleNodeSphere;

        private GameObject _localNode; //摄像机抖动

        private GameObject _effectNode;
        private Camera _cameraObject; //摄像机

        /// <summary>
        /// A List allows the same entity more than once, and List.Remove drops only the first
        /// match.
        /// </summary>
        private List<CameraBlockEntity> _block; // 摄像机碰撞体

        private float _smoothSpeed;

        public CameraNode()
        {
        }

        private bool _isNeedUpdateCameraNode = false;

        //需要遮挡障碍物的边界线
        private float _leftHalfScreenOffset; //左边边界线的视野偏移
        private float _rightHalfScreenOffset; //右边边界线的视野偏移
        private float _upHalfScreenOffset; //上面边界线的视野偏移
        private float _downHalfScreenOffset; //下面边界线的视野偏移

        //根据摄像机设定当前的默认设置摄像机的屏幕空间位置 包括位置截断
        static CameraNode()
        {
        }

        //创建节点
        public void Create(GameObject root, LevelCameraControl control)
        {
        }

        //销毁节点
        public void Destroy()
        {
        }

        //添加碰撞体
        public void AddBlock(CameraBlockEntity blockEntity)
        {
        }

        //移除碰撞体
        public void RemoveBlock(CameraBlockEntity blockEntity)
        {
        }

        //设置WorldNode位置
        public void SetWorldNodePos(Vector3 newPos)
        {
        }

        /// <summary>
        /// A second setter for the world node beside SetWorldNodePos. LevelCameraControl's set-only
        /// CameraWorldNodePosArbit property takes the same Vector3.
        /// </summary>
        public void SetWorldNodePosArbit(Vector3 newPos)
        {
        }

        //设置LocalNode位置
        public void SetLocalNodeLocalPos(Vector3 newPos)
        {
        }

        //设置EffectNode位置
        public void SetEffectNodeLocalPos(Vector3 newPos)
        {
        }

        public void ShowCameraTrail(bool bShow)
        {
        }

        /// <summary>
        /// Has the same bool-in, void-out signature as
        /// LevelCameraControl.DelegateControlEnabledChanged, so it can be assigned to
        /// OnControlEnabledChanged.
        /// </summary>
        private void HandleControlEnableChanged(bool isEnable)
        {
        } // 显示拖尾

        //更新摄像机节点的坐标
        public void UpdateCameraNode()
        {
        }
    }
}
