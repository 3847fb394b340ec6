/*
 * Main sub-state of the level map. It holds the map, spline and path marker objects, the two
 * cameras, a swipe control with finger tap, move and up handlers, and a list of rendered stage
 * objects. Opening a level's detail on a tap runs through a control flow entity that has a
 * completion handler. A flag records a finger selection made before the icon animation ends. The
 * static movie sequence is shared by every instance and keeps its value across entries until
 * ResetStaticData.
 */
namespace Assets.UIRawResources.Script.Hall.State
{
    #region 引用

    using System.Collections.Generic;
    using Scripts.Common;
    using Scripts.Common.FunctionQueue;
    using Scripts.Logical.ControlFlow;
    using Scripts.Logical.Player;
    using Scripts.Logical.Through;
    using Protocol;
    using UnityEngine;


    #endregion

    public class ThroughMainState : IState
    {
        /// <summary>
        /// Public delegate of the top bar's back-click type, for code outside to set.
        /// </summary>
        public FunButtons.TopBarFace.OnTopBackBtnClick OnTopbarBackEvent;
        public const string StateName = "ThroughMainState";
        //状态机
        public StateMachine StateMachine;

        //UI控件
        public Transform HideThroughRoot;
        /// <summary>
        /// UI objects are public fields, so the owning state hands them in instead of this
        /// sub-state finding them.
        /// </summary>
        public GameObject MaterialBtn;
        public GameObject KeyRoot;
        public UILabel KeyNumLabel;
        //地图及聚焦控件
        public Transform MapRoot;

        //摄像机
        public Camera RoleSelectCamera;
        public Camera ThroughCamera;

        //路线绘制
        public Transform CurvyRoot;
        private Transform _curvySpline;
        private Transform _levelMarkerRoot;
        private GameObject _pathMarker;
        private MeshFilter _pathMarkerMeshFilter;

        //镜头移动
        private float _refScreenPointZ;

        //用手指拖拽地图
        private SwipeControl _swipeControlObject;
        /// <summary>
        /// Stage objects drawn on the map. RefreshStageList works over the map's stage information.
        /// </summary>
        private List<ThroughRenderObject> _stageList;

        //展开/隐藏已选关卡详情的按钮
        UnityEngine.Texture2D _openLevelBtnTexture;
        UnityEngine.Texture2D _closeLevelBtnTexture;

        /// <summary>
        /// Starts at uint.MaxValue, the same value ResetStaticData restores.
        /// </summary>
        private static uint _throughMovieSeq = uint.MaxValue;

        /// <summary>
        /// 主状态机的流程控制对象，用于单手指点击闯关图标时弹出详情打开的流程控制呈现
        /// </summary>
        private ControlFlowEntity _controlFlow;

        /// <summary>
        /// 手指先于闯关图标动画播放完毕的时间点选值
        /// </summary>
        private bool _isFingerSelected;

        #region 状态机

        public ThroughMainState()
        {
        }

        public void OnThroughCameraStop()
        { }

        public void InitializeState()
        {
        }

        //创建路径游标
        protected void BuildPathMaker()
        {

        }

        //重新生成路径游标
        public void RebuildPathMarkerColors()
        {

        }

        public void UninitializeState()
        {
        }

        public static void ResetStaticData()
        {
            // Static fields outlive instances and state changes, so this is the only shown way
            // back to the start value.
            _throughMovieSeq = uint.MaxValue;
        }

        public void OnStateEnter(object usrData = null)
        {
        }

        //聚焦关卡图标到焦点
        public void FocusThroughNode(string nodeName)
        {
        }

        //闯关结束后聚焦对应图标
        public void FocusThroughNode(uint seq)
        { }

        //聚焦关卡图标到焦点
        public void FocusThroughNode(GameObject focusNode)
        {
        }

        private void InitSwipeControl()
        {
        }

        private void UninitSwipeControl()
        {
        }

        //刷新关卡地图信息
        private void RefreshStageList()
        {
        }
        #endregion

        public void OnStateLeave()
        {

        }

        //解锁一个新闯关点后处理闯关箭头动画
        private void HandleThroughedLevel(uint seq)
        { }

        //播放已闯关成功的关卡特效
        private void DoThroughedOpenMovie()
        {
        }

        private void HandleControlFlowFinish()
        {
        }

        #region 回调函数

        public void OnStateOverride()
        {

        }

        public void OnStateResume()
        {

        }

        #region 按钮事件

        private void OnClickToViewDetail(uint seq)
        {

        }

        public void OnUnlockFinish(uint seq)
        {
        }

        /// <summary>
        /// Swipe callbacks get the finger index and screen position. FingerUp also gets how long
        /// the finger was held down.
        /// </summary>
        private void FingerTaped(int fingerIndex, Vector2 fingerPos)
        {
        }

        private void OnFingerMove(int fingerIndex, Vector2 fingerPos)
        {
        }

        private void FingerUp(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
        {
        }

        #endregion

        #endregion
    }
}
