/*
 * Holds the parts of one level: a root GameObject, its LevelConfig, a LevelCameraControl, a
 * LevelScene and a LevelEny, plus an array of lists of placed entity nodes. Its public surface
 * runs Start, Pause, Stop and Destroy, with Update and LateUpdate as per-frame steps. AddEntity,
 * RemoveEntity and GetCanDestroyEntity take the same aux node type the lists hold. Outside code
 * hooks in through one ShowEntityDelegate slot set by SetShowEntityDelegate and through
 * JointSectionDelegate handlers added and removed in pairs.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.Level
{
    public partial class Level
    {
        /// <summary>
        /// A single callback slot filled by SetShowEntityDelegate, unlike JointSectionDelegate,
        /// which has an add and remove pair.
        /// </summary>
        private Level.ShowEntityDelegate _showEntityDelegate;

        private GameObject _root;
        private LevelConfig _config;
        private LevelCamera.LevelCameraControl _camera;
        private LevelScene _scene;
        private LevelEny _entity;

        //游戏中添加的对象，在场景里的物件，存在这里，方便回收对象
        private List<LevelEntityAuxData.LevelEntityAuxNodeData>[] _viewEntity;

        private bool _showLevelInfo;

        private float _roleToHpEntityDisInit;
        /// <summary>
        /// A single float, so it holds one coordinate of the role's start, not a full Vector3.
        /// </summary>
        private float _roleInitPos;

        public Level()
        {
        }

        public void Destroy()
        {
        }

        public void AddJointSectionDelegate(JointSectionDelegate d)
        {
        }

        public void RemoveJointSectionDelegate(JointSectionDelegate d)
        {
        }

        public void SetShowEntityDelegate(ShowEntityDelegate d)
        {
        }

        public void Start()
        {
        }

        public void Pause(bool pause)
        {
        }

        public void Stop()
        {
        }

        public void AddEntity(LevelEntityAuxData.LevelEntityAuxNodeData auxNode)
        {
        }

        public void RemoveEntity(LevelEntityAuxData.LevelEntityAuxNodeData auxNode)
        {
        }

        /// <summary>
        /// auxNodes is passed by ref, so the method can replace the caller's list object itself,
        /// not only change its contents.
        /// </summary>
        public void GetCanDestroyEntity(RESINFO.EntityType type,
            ref List<LevelEntityAuxData.LevelEntityAuxNodeData> auxNodes, float forwardDistance)
        {
        }

        /// <summary>
        /// Level is a plain class, not a MonoBehaviour, so Unity never calls Update or LateUpdate
        /// on it; they run only when an owner calls them.
        /// </summary>
        public void Update()
        {
        }

        public void LateUpdate()
        {
        }

        /// <summary>
        /// Callback given one aux node and a bool telling whether it is being shown or hidden.
        /// </summary>
        public delegate void ShowEntityDelegate(LevelEntityAuxData.LevelEntityAuxNodeData data, bool show);

        /// <summary>
        /// Called when the next section is joined to the level.
        /// </summary>
        public delegate void JointSectionDelegate();
    }
}
