/*
 * Hall state for the level map. It holds the map and UI roots, the role-select and map cameras
 * with the map camera's animation, and its own state machine with a main map sub-state and a
 * detail sub-state. It keeps two lists of mesh renderers with counters, times and a speed for
 * fading them, a fish effect object, and a flag for finger movement. A level's detail is opened by
 * its sequence number.
 */
using Assets.Scripts.Logical.Player;

namespace Assets.UIRawResources.Script.Hall.State
{
    using System.Collections.Generic;
    using Scripts.Common;
    using Scripts.Common.FunctionQueue;
    using Scripts.Logical.Guide;
    using Scripts.Logical.Through;
    using Protocol;
    using UnityEngine;

    public class HallThroughState : IState
    {
        public const string StateName = "HallThroughState";

        #region UI控件引用
        /// <summary>
        /// Material button and key root, the UI objects for which the two button handlers below
        /// receive click events.
        /// </summary>
        private GameObject _materialBtn;
        private GameObject _keyRoot;
        private GameObject _rootPanel;

        //以下控件常态下都应在镜头之后
        private Transform _detailPanel;

        private Transform _hideThroughRoot;
        #endregion

        /// <summary>
        /// Inner machine for the main and detail sub-states.
        /// </summary>
        private StateMachine _stateMachine;

        //地图及聚焦控件
        private Transform _mapRoot;
        private Transform _curvyRoot;
        private GameObject _levelRoadRoot;

        //摄像机
        private Camera _roleSelectCamera;
        private Camera _throughCamera;
        private Animation _throughCameraAnim;

        //子状态
        private ThroughMainState _mainState;        
        /// <summary>
        /// The detail sub-state is kept only as IState, while _mainState keeps its concrete type,
        /// so main-state members such as FocusThroughNode stay reachable.
        /// </summary>
        private IState _detailState;

        //场景镜头移动
        private GameObject _newRoleSelectScene;
        private GameObject _newRoleSelectGround;
        private GameObject _newRoleSelectSky;
        
        private bool _isFingerMove;

        private const float FadeFreq = 0.01f;
        /// <summary>
        /// Two separate renderer lists, one for the scene and one for the map, so each can fade on
        /// its own with its own counter.
        /// </summary>
        private List<MeshRenderer> _fadeSceneRenders;
        private List<MeshRenderer> _fadeThroughRenders;
        private GameObject _fishEffect;
        private float _fadeSpeed;
        private uint _fadeCounter;
        private uint _fadeCounter2;
        private uint _fadeTimes;
        #region 状态机

        public HallThroughState()
        {}

        public void InitializeState()
        {
        }

        public void OpenThroughDetail(uint seqID)
        {
        }

        private void InitFindTreasureLevels()
        {
        }

        public void UninitializeState()
        {
        }

        /// <summary>
        /// usrData defaults to null, so callers can enter this state without data.
        /// </summary>
        public void OnStateEnter(object usrData = null)
        {
        }

        public void OnStateLeave()
        {
        }

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }

        #endregion

        #region 回调函数

        private void OnReturnToHallMainView()
        {
        }

        private void OnClickToViewFindTreasureLevelDetail(GameObject obj)
        {
        }

        protected void RestoreRoleSelectCamera()
        {

        }

        #region 按钮响应

        //宝物
        private void HandleLookMaterialClick(GameObject go)
        {

        }

        //材料
        private void HandleKeyInfoClick(GameObject go)
        {

        }
        private void FadeIn()
        {

        }

        private void CameraMoveIn()
        {

        }


        private void CameraMoveInFinish()
        {

        }
        #endregion

        //场景淡出
        private void OnSceneFadeOut()
        {
           
        }

        private void OnThoughFadeIn()
        {

        }

        /// <summary>
        /// counter is passed by ref, so the method's changes reach the caller's variable. The two
        /// fade counters can each be stepped separately.
        /// </summary>
        private void DoFade(List<MeshRenderer> renderList, bool isShow, TimerFrameDelegate fadeFunction, ref uint counter)
        {

        }

        /// <summary>
        /// isIn selects the direction to reset the alpha values for the given list.
        /// </summary>
        private void ResetRendersAlpha(List<MeshRenderer> renderList, bool isIn)
        {

        }
        #endregion
    }
}
