/*
 * Display panel for the new-player guide. It holds a pause button, a sprite notice with a label
 * and face icon, an animated mask with a label and input sprite, a four-step HP guide, a black
 * background and a success medal root. Show and Hide pairs toggle the notice and mask layers, and
 * SetWordAniMaskStep takes a step number next to HPGuideWordStepIndex. Each HP step pairs a public
 * alert object and control with a public callback and a private click handler. ShowBlockBackGround
 * and ShowSuccessMedalAnimation each take a bool to switch their part on or off.
 */
using Assets.Scripts.Common;
using UnityEngine;

/// <summary>
/// 新手引导显示面板.
/// </summary>
public class NewbieGuidePanel
{
    /// <summary>
    /// 回调委托.
    /// </summary>
    public delegate void VoidNoneParamDelegate();

    #region GameController

    private UIButton _pauseBtn;

    #endregion

    #region SpriteGuide

    private Transform _spriteGuideNotice;
    private UILabel _spriteGuideNoticeLabel;
    private UISprite _spriteGuideFaceIcon;

    #endregion

    #region SpriteGuideAni

    private Transform _newbieGuideMovie;
    private TweenWidget _newbieGuideAnimRoot;
    private UILabel _newbieGuideMovieLabel;
    private UISprite _newbieGuideInput;

    #endregion

    #region HpGuideAni

    private Transform _hpGuideMovie;
    /// <summary>
    /// Steps 1 and 3 expose a question-mark object and steps 2 and 4 an I-know button. Each step
    /// has its own callback, which stays null until assigned.
    /// </summary>
    public GameObject HPGuideWordAlert1 = null;
    public GameObject HPGuideWord1QuestionMark;
    public VoidNoneParamDelegate OnHpGuideWord1QuestionMarkClick = null;

    public GameObject HPGuideWordAlert2 = null;
    public GameObject HPGuideWord2IKnowBtn;
    public VoidNoneParamDelegate OnHpGuideWord2IKnowBtnClick = null;

    public GameObject HPGuideWordAlert3 = null;
    public GameObject HPGuideWord3QuestionMark;
    public VoidNoneParamDelegate OnHpGuideWord3QuestionMarkClick = null;

    public GameObject HPGuideWordAlert4 = null;
    public GameObject HPGuideWord4IKnowBtn;
    public VoidNoneParamDelegate OnHpGuideWord4IKnowBtnClick = null;

    #endregion

    private Transform _blackBackground;

    private GameObject _panelRoot;
    private Camera _uiCamera;

    #region Success Medal Notice

    private GameObject _sucessMedalRoot;

    #endregion

    /// <summary>
    /// Starts at 0, before any step is set.
    /// </summary>
    private int HPGuideWordStepIndex = 0;

    public void Initialize()
    {
    }

    public void UnInitialize()
    {
    }

    /// <summary>
    ///  Show Sprite Notice Panel.
    /// </summary>
    public void ShowSpriteNoticePanel(string notice, string faceIcon)
    {
    }

    /// <summary>
    /// Hide Sprite Notice Panel.
    /// </summary>
    public void HideSpriteNoticePanel()
    {
    }

    /// <summary>
    /// Show GameGuide Mask Layer. 
    /// </summary>
    public void ShowAniMaskLayer(string alertMsg, string btnIcon)
    {
    }

    /// <summary>
    /// Hide GameGuide Mask Layer.
    /// </summary>
    public void HideAniMaskLayer()
    {
    }

    public void ShowWordAniMaskLayer()
    {
    }

    public void HideWordAniMaskLayer()
    {
    }

    public void SetWordAniMaskStep(int step)
    {
    }

    /// <summary>
    /// Click handlers take the clicked GameObject. The two coin-movie finish methods take nothing
    /// and are numbered for words 1 and 2.
    /// </summary>
    private void HandleHPGuideWord1QuestionMarkClick(GameObject go)
    {
    }

    private void HPGuideWord1CoinMovieFinish()
    {
    }

    private void HandleHPGuideWord2IKnowBtnClick(GameObject go)
    {
    }

    private void HandleHPGuideWord3QuestionMarkClick(GameObject go)
    {
    }

    private void HPGuideWord2CoinMovieFinish()
    {
    }

    private void HandleHPGuideWord4IKnowBtnClick(GameObject go)
    {
    }

    /// <summary>
    /// Just Show/Hide Black Background.
    /// </summary>
    public void ShowBlockBackGround(bool isShow)
    {
    }

    #region SuccessMedal

    public void ShowSuccessMedalAnimation(bool isShow)
    {
    }

    #endregion

}
