/*
 * Runtime QTE panel with two input modes. The first is a sequence of QTESequenceItem hints created
 * from int keys and three float values. The second is screen-tap items kept in a public
 * QTEScreenTapItem list with a current index and a remaining refresh time. It shows judge results
 * with money, Perfect and attack notices and a boss-coming animation, and a QTESequenceSlider
 * exposed as QteTimeSlider shows the remaining time. Pause and Resume sit beside a paused flag and
 * a pause time, the constructor takes the parent root, and Initialize and UnInitialize bracket
 * use.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using UnityEngine;

public class QTEPanel
{
    #region 常规QTE

    private UILabel _qteDescLabel;
    /// <summary>
    /// Typed as UnityEngine.Object rather than GameObject, since no System using brings in another
    /// Object, so they can hold any Unity asset reference.
    /// </summary>
    private Object _qteSequenceItem;
    private Object _qteScreenTapItem;
    private QTESequenceItem[] _sequenceInputs;
    private GameObject _qTeSequenceBgRoot;
    private UIPanel _qteStateNotice;
    private UISprite _qteStateBackground1;
    private UISprite _qteStateBackground2;
    private UISprite _qteStateTxtIcon;
    private UILabel _qtePerfectScoreLabel;
    private Transform _jumpEffectParent;
    private Transform _punchEffectParent;

    /// <summary>
    /// 按钮闪出来的效果.
    /// </summary>
    private GameObject _qTeBtnEffectRoot;

    private GameObject _btnEffect;
    private Transform _qteScreenTapRoot;

    private Transform _qteJudgeNotice;
    private UILabel _qteJudgeLabel;
    private GameObject _qteJudgeCoinIcon;
    private UISprite _qteJudgeIcon;
    private GameObject _qTeJudgePerfect;
    private GameObject _qTePerfectAttack;
    private GameObject _qTeJudgeGreat;
    private GameObject _qTeJudgeGood;
    private GameObject _qTeJudgeMiss;
    private GameObject _qTeJudgeEffectObj;
    private GameObject _qTeJudgeEffectRoot;
    private GameObject _qTeAttackMovie;

    public List<QTEScreenTapItem> QTeScreenTapItems;

    /// <summary>
    /// 当前判官图索引.
    /// </summary>
    private int _curScreenTabIndex;

    /// <summary>
    /// 上次判官图刷新剩余时间.
    /// </summary>
    private float _curScreenRemindTime;

    private float _oldeTime;

    #endregion

    private IgnoreTimeAnimation[] anims;

    /// <summary>
    /// Pause flag and time kept between Pause and Resume.
    /// </summary>
    private bool _paused;
    private float _pauseTime;

    /// <summary>
    /// Judge and score are plain ints; ShowQteJudge also receives the judge as an int.
    /// </summary>
    private int _qteJudge;
    private int _qteScore;

    private bool _initialize;

    #region 振动一下使玩家注意到Boss

    private Transform _parentRoot;

    /// <summary>
    /// Write-only from outside: the getter is private, so other classes can assign the root but not
    /// read it back.
    /// </summary>
    public Transform QteRootPanel { private get; set; }

    /// <summary>
    /// The reverse of QteRootPanel: anyone can read it, but only this class can assign it.
    /// </summary>
    public Transform QteInputGrid { private set; get; }

    public QTESequenceSlider QteTimeSlider { private set; get; }

    #endregion

    public QTEPanel(Transform parentRoot)
    {
    }

    public void Initialize()
    {
    }

    #region HandleScreenTape

    /// <summary>
    /// 创建判官图.
    /// </summary>
    public void CreateInputScreenTaps()
    {
    }

    /// <summary>
    /// 生成一个判官图.
    /// </summary>
    private void HandleCreateTabByTime()
    {
    }

    private void HandleTabItemClick(GameObject go, bool isPress)
    {
    }

    #endregion

    #region HandleSequence

    /// <summary>
    /// 创建9宫格输入提示.
    /// </summary>
    public void CreateInputSequences(int[] keys, float v1, float v2, float v3)
    {
    }

    /// <summary>
    /// Single-key form that takes the same three floats that CreateInputSequences takes for a whole
    /// key array.
    /// </summary>
    public void CreateTapUIKey(int key, float v1, float v2, float v3)
    {
    }

    #endregion

    /// <summary>
    /// 清理9宫格输入.
    /// </summary>
    public void ClearInputSequences()
    {
    }

    /// <summary>
    /// 当某按键已经输入时.
    /// </summary>
    public void InputSequenceArchived(int index)
    {

    }

    /// <summary>
    /// 判官图被点击.
    /// </summary>
    public void InputTapedOnce()
    {
    }

    /// <summary>
    /// 显示选择一半按钮的效果.
    /// </summary>
    public void ShowButtonEffect(bool isJump)
    {

    }

    public void Pause()
    {
    }

    public void Resume()
    {
    }

    /// <summary>
    /// 清理按钮.
    /// </summary>
    public void ClearButtonEffect()
    {
    }

    /// <summary>
    /// 更新输入序列剩余时间.
    /// </summary>
    public void UpdateSliderRemainValue(float value)
    {
    }

    /// <summary>
    /// 判官图剩余时间.
    /// </summary>
    public void UpdateScreenTapValue(float value)
    {

    }

    /// <summary>
    /// 通用淡出.
    /// </summary>
    private void InputFadeOut()
    {
    }

    /// <summary>  
    /// 输入完成后清除序列.
    /// </summary>
    private void ClearSequenceInputs()
    {
    }

    /// <summary>
    /// 清理所有判官图.
    /// </summary>
    private void ClearScreenTapInputs()
    {
    }

    #region 显示判定结果

    /// <summary>
    /// Both judge and money arrive as ints, so callers pass the judge kind as a number rather than
    /// as an enum.
    /// </summary>
    public void ShowQteJudge(int judge, int money)
    {
    }

    protected void FadeJudgeText()
    {
    }

    #endregion

    /// <summary>
    /// 显示Boss的出现动画.
    /// </summary>
    public void ShowBossComing()
    {
    }

    private void ShowBossNotice()
    {
    }

    /// <summary>
    /// 开始背景Boss的高光.
    /// </summary>
    private void BeginBossBgShine()
    {
    }

    /// <summary>
    /// Shine管理类不会回调未登记的动画.
    /// </summary>
    private void FinishBossShine()
    {

    }

    /// <summary>
    /// Type and score are ints as well, matching ShowQteJudge.
    /// </summary>
    public void ShowAttackAccount(int type, int score)
    {
    }

    private void ShowPerfectNotice()
    {
    }

    private void FinishPerfectShine()
    {
    }

    public void UnInitialize()
    {

    }
}
