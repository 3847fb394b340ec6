/*
 * Singleton for the newbie-guide overlay. It covers a girl dialog with face icon, full-body
 * texture, words label and arrow, a full-screen mask, a RectHighLightMask steered by an
 * AutoFollowNode, a finger TweenPosition and a GuideScreenMaskNoticeMgr for per-node screen masks.
 * Public Show and Hide pairs cover each piece. ShowAvatarDialog and ShowScreenMask take an
 * auto-hide time that defaults to AutoHideTime, and ShowAvatarDialog also takes an optional
 * callback.
 */
using UnityEngine;
using System;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow;
using Assets.Scripts.Logical;
using Protocol;

namespace Assets.UIRawResources.Script.Guide
{
    //系统引导面板类
    public class UISystemGuidePanel : Singleton<UISystemGuidePanel>
    {
        public enum AvatarDialogAnimationType
        {
            /// <summary>
            /// Numbered from 1, so default(AvatarDialogAnimationType), which is 0, is not
            /// ScaleToGirlFaceBtn.
            /// </summary>
            ScaleToGirlFaceBtn = 1,     //变小移动至少女头像
        }

        //常量
        private const int AutoHideTime = 10;        //自动隐藏时间
        /// <summary>
        /// Parameterless callback type; ShowAvatarDialog's callback defaults to null, so callers
        /// may leave it out.
        /// </summary>
        public delegate void OnGrilGuideGoBtnClick();
        #region variable

        private OnGrilGuideGoBtnClick _grilGuideGoBtCallBack;               //女孩引导点击回调
        private Transform _newbiePanel;                //新手引导面板
        /// <summary>
        /// Initialised to null explicitly, which is already the default for a reference field.
        /// </summary>
        private GameObject _fullScreenMask=null;         //全屏遮罩
        private Transform _grilGuideTran;                 //女孩引导
        private GameObject _girlGuideScreenMask;        //女孩引导遮罩
        private TweenPosition _grilGuidePosTween;         //女孩引导位置动画
        private UISprite _girlFaceIcon;                   //女孩头像
        private UITexture _girlAvataSprite;             //女孩全身
        private Transform _girlRotateRoot;                //女孩旋转根节点
        private UILabel _grilWordsLabel;                  //女孩对话
        private UISprite _grilWordsArrow;                 //女孩对话框箭头
        private RectHighLightMask _highLightMask;       //高亮遮罩
        private AutoFollowNode _highLightMaskAutoFollow;   //高亮遮罩自动依附工具
        private TweenPosition _fingerMoveTween;           //光标移动引导
        private Camera _uiCamera;
        private int _lastAvatarDialogAreaType=0;
        private GuideScreenMaskNoticeMgr _screenMaskMgr;    //屏幕遮罩管理类
        #endregion

        /// <summary>
        /// Chains to the Singleton base constructor explicitly; C# would call it implicitly anyway.
        /// </summary>
        public UISystemGuidePanel():base()
        {

        }
        #region methods
        //显式初始化
        public void Initialize()
        {
 		}
        private void OnNewbiePanelFinish()
        {
        }
        //显式销毁
        public void UnInitialize()
        { 
        }

        //播放女孩对话框Anim动画
        public void PlayAvatarDialogAnimation(AvatarDialogAnimationType animationType)
        {
        }

        //展示小女孩的对话
        public void ShowAvatarDialog(String name,String faceIcon,int areaType, String context, bool showArrow = false,OnGrilGuideGoBtnClick callback=null,int autoHideTime=AutoHideTime)
        { 
        }

        //播放位置动画
        private void PlayAvatarDialogPosAnimation(int areaType)
        { 
        }

        //当播放完成
        private void HandlePlayFinish(UITweener tween)
        {
        }

        //隐藏小女孩的对话
        public void HideAvatarDialog()
        {
        }

        //显示文本提示
        public void ShowTextDialog(String context)
        {
        }

        //隐藏文本提示
        public void HideTextDialog()
        {
        }

        //展示屏幕遮罩
        public void ShowScreenMask(String followNodeChildName, int autoHideTime = AutoHideTime, bool isForbidEvent=false)
        {
        }

        //隐藏屏幕遮罩
        public void HideScreenMask(String followNodeChildName)
        {
        }

        //隐藏所有屏幕遮罩
        public void HideAllScreenMask()
        {

        }

        //展示卡牌任务
        public void ShowAvatarDialogNotice(String context)
        {

        }

        //隐藏卡牌任务
        public void HideAvatarDialogNotice()
        {
        }

        //展示提示窗口
        public void ShowAlertDialog(String context, string awardIcon,string btnName)
        {
        }
        //关闭提示窗口
        public void HideAlertDialog()
        {
        }

        //展示方向箭头并播放特效
        public void ShowGuideArrow(int type,string icon, string context)
        {
        }
        //关闭方向箭头并播放特效
        public void HideGuideArrow()
        {
        }

        //打开全屏遮罩
        public void OpenFullScreenMask()
        {
        }
        //关闭全屏遮罩
        public void CloseFullScreenMask()
        {
        }
       
        //全屏遮罩点击事件
        private void HandleMaskClick(GameObject go)
        {
        }

        //绘制矩形正渐变遮罩
        public void ShowRectHighLightMask(int width, int height, string targetNodeName)
        {
        }

        //隐藏矩形渐变遮罩
        public void HideRectHighLightMask()
        {

        }
        #endregion
    }
}
