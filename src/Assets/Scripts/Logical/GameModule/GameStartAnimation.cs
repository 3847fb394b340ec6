/*
 * Holds the state for an opening animation: a scene object, the SceneName prefab name, transforms
 * for the role, the camera and the animation root, the parents the role and camera had before the
 * camera switch, and two VoidDelegate callbacks. Start takes the start and finish callbacks as a
 * pair. Initialize and Uninitialize are public lifecycle entries, while OnLoadCompleted,
 * PrepareAnimation, StartAnimation and OnAnimationFinish are protected steps.
 */
using System;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.Level;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Scripts.Logical.GameModule
{
    //游戏开场动画，进入游戏后，在角色出场前的动画
    public class GameStartAnimation
    {
        /// <summary>
        /// Parameterless, void-returning callback type shared by the start callback and the finish
        /// callback.
        /// </summary>
        public delegate void VoidDelegate();

        private const string SceneName = "SLv_Star_001";//预制名称

        private GameObject _scene;

        //场景相关的位置点

        private Transform _endPoint;//角色开始跑的位置

        private Transform _roleObjNode;//角色
        private Transform _cameraNode;//摄像机
        private Transform _aniRootNode;//动画版

        private Transform _cameraOldParent;//切换摄像机动画前，摄像机的父节点

        private Transform _roleOldParent;//切换摄像机动画前，角色的父节点

        //回调
        private VoidDelegate _startDelegate;
        private VoidDelegate _finishDelegate;



        public GameStartAnimation()
        {
        }

        //外部显示调用
        public void Initialize()
        {
        }

        //外部显示调用
        public void Uninitialize()
        {
        }

        //开始播放动画，执行回调，播放结束，在执行回调
        public void Start(VoidDelegate startDelegate, VoidDelegate finishDelegate)
        {
        }

        //暂停关卡背景音乐
        private void PauseLevelBGM()
        {
        }

        /// <summary>
        /// Has the same parameter list as LevelResourceManager.OnLoadCompleted and
        /// LevelSectionBgm.OnLoadCompleted: a ResourceLoader.Type, the resource name and the loaded
        /// object typed as object.
        /// </summary>
        protected void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
        {
        }

        protected void PrepareAnimation()
        {
        }

        protected void StartAnimation()
        {
        }

        protected void OnAnimationFinish()
        {
        }
    }
}
