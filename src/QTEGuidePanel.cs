/*
 * Guide panel for the redesigned QTE. Fsm is a FiniteStateMachine typed over QteGuideState and
 * QteGuideTransion. HandleShowComingTips, HandleShowInputInfo and HandleLeaveGuide each take an
 * object user-data argument, and the transitions are named for showing tips, showing input info
 * and leaving. The panel holds arrow, root, notice, view, gray background and input sprite
 * references, jump and punch effect parents and button transforms, and timing floats.
 * QteInputGuide, taking an int key, is the public entry, while Initialize and UnInitialize are
 * private here.
 */
using Assets.Scripts.Common;
using uSequencer;
using UnityEngine;

/// <summary>
/// NewDesigedQTE 显示.
/// </summary>
public class QTEGuidePanel
{
    #region 新NewDesingedQTE

    private Transform _qTeNoticeArrow;
    private Transform _qteRootPanel;
    private GameObject _qteGuideObject;

    private GameObject _qTeGuideNotice;
    private GameObject _qTeGuideView;
    private GameObject _qTeGrayBackground;
    private UISprite _qTeInputSprite;
    private UILabel _qTeGuideNoticeLabel;
    private UILabel _qTeGuideViewLabel;

    /// <summary>
    /// 按钮闪出来的效果.
    /// </summary>
    private GameObject _qTeBtnEffectRoot;

    private Transform _jumpEffectParent;
    private Transform _punchEffectParent;
    private Transform _jumpBtnTrans;
    private Transform _punchBtnTrans;

    private readonly GameObject _btnEffect;

    private bool _isJump;
    private float _countTime;
    private float _remainTime;
    private float _mTimeStart;

    /// <summary>
    /// Public and null at declaration; typed by the state and transition enums below.
    /// </summary>
    public Assets.Scripts.Common.FiniteStateMachine<QteGuideState, QteGuideTransion> Fsm = null;
    public enum QteGuideState
    {
        EnterGuide = 0,
        ShowTips = 1,
        ShowInputInfo = 2,
        /// <summary>
        /// QteGuidStateCount is 3, equal to the number of real states before it, so it can size
        /// per-state arrays without counting itself.
        /// </summary>
        QteGuidStateCount = 3,
    }

    /// <summary>
    /// Three transitions numbered 0 to 2: show coming tips, show input info and leave the guide.
    /// </summary>
    public enum QteGuideTransion
    {
        GotoShowComingTips = 0,
        GotoShowInputInfo = 1,
        GotoLeaveGuide = 2,
    }

    #endregion

    private IgnoreTimeAnimation[] anims;

    #region NewDesigedQte

    /// <summary>
    /// Starts false.
    /// </summary>
    private bool _isInitliaze = false;

    private void Initialize()
    {
    }

    private void UnInitialize()
    {
    }

    /// <summary>
    /// 线性输入.
    /// </summary>
    public void QteInputGuide(int key)
    {
    }

    private void HandleSkipComingTips(GameObject go)
    {

    }

    private void HandleShowComingTips(object userData)
    {

    }

    private void HandleEndShowComingTips()
    {

    }

    private void HandleShowInputInfo(object userData)
    {
    }

    private void DelayEnableJumpOrDown()
    {

    }

    /// <summary>
    /// Takes a bool press state, unlike the skip handler, which takes the clicked GameObject.
    /// </summary>
    private void HandleJumpOrDownPressed(bool state)
    {

    }

    private void InputFadeOut()
    {

    }

    /// <summary>  
    /// 输入完成后清除序列.
    /// </summary>
    private void ClearSequenceInputs()
    {
    }

    private void HandleEndShowBtnAndTips()
    {

    }

    private void HandleLeaveGuide(object userData)
    {

    }

    #endregion

    #region 通用方法

    private void ShowMovie(GameObject go, float during)
    {
    }

    /// <summary>
    /// 隐藏UGUI动画.
    /// </summary>
    private void HideMovie()
    {
    }

    private void LocalArrowOnJumpBtn()
    {
    }

    #endregion

}
