/*
 * A Unity singleton for the in-game HUD, derived from MonoSingleton<GameUISceneCenter>, which
 * gathers the jump, punch and pause controls, score, coin and collect labels, countdown, buff icon
 * and revive dialog. It holds the HUD's sub-panels (HP bar, cropper bar and panel, friend panel,
 * pause panel and others) as public fields, exposes input and game events as delegates, and
 * carries a newbie-guide block of notices, arrows and an attack-monster alert.
 */
using Assets.UIRawResources.Script.Game;
using Assets.Scripts.Common;
using UnityEngine;
using Assets.UIRawResources.Script;
using Assets.UIRawResources.Script.Core;
using Assets.UIRawResources.Script.Hall.Item;

public class GameUISceneCenter : MonoSingleton<GameUISceneCenter>
{
    /// <summary>
    /// OnJump, OnFly, OnDash and OnPunch each pass a bool pressed, so one handler can serve both
    /// press and release.
    /// </summary>
    public delegate void OnJump(bool pressed);

	public delegate void OnFly(bool pressed);
    public delegate void OnDash(bool pressed);
    public delegate void OnPunch(bool pressed);
    /// <summary>
    /// OnPasue and OnCountDownFinish carry no data; OnSelectReviveItem passes whether a revive item
    /// is used.
    /// </summary>
    public delegate void OnPasue();
    public delegate void OnCountDownFinish();
    public delegate void OnSkillButtonPressed(GameObject go, bool state);
    public delegate void OnSelectReviveItem(bool useReviveItem);


    /// <summary>
    /// A public delegate field, so any caller can assign or combine handlers on it directly, and
    /// any holder can invoke it.
    /// </summary>
    public OnSkillButtonPressed SkillButtonDeleg;
    public Camera Camera;
    public Transform PunchBtnPanel;
	public Transform JumpBtnPanel;
    public GameObject PasueButton;

    public UISlider HeartProgressBar;
    public Transform ScoreTrans;
    public Transform CoinTrans;
    public Transform CollectTrans;

    private GameObject _fallingEventObject;
    private UIButtonWidget _jumpButtonWidget;
    private UIButtonWidget _punchButtonWidget;
	private TweenWidget _punchButtonTween;
	private TweenWidget _jumpButtonTween;

	
	private UILabel _scoreLabel;
    private UILabel _coinLabel;
    private UILabel _collectLabel;
    private GameObject _countDownNum;
    private UISprite _countDownSprite;
    private Transform _controllerPanel;
    private Transform _buffShow;
    private ReviveDialog _reviveDialog;
	
    /// <summary>
    /// Sub-panels are public fields, so other code reaches each one through the singleton instance.
    /// </summary>
    public GameHpbarControl HpControl;
    public CropperMonsterBar CropperBar;
    public PropGameFace PropGame;
    public NewbieGuidePanel NewBieGuidePanel;
    public FriendInfoPanel FriendPanel;
    public CropperMonsterPanel CropperMonster;
    public RoleAbilityPanel RoleAbilityPanel;
    public RiderLevelPanel RiderLevel;
    public GamePausePanel PasuePanel;

    private bool _bScoreNumLocked;
    private TweenPosition _coinTweenScale;
    private float _coinLabelLastScoreSize;
    private float _countDownTime;
    private bool _initialize;
    private string _curBuffIcon;
    private int _isJumpPress;

    #region Guide
    private Transform _newbieNoticeRoot;
    private Transform _roleGuideWordsRoot;
    private Transform _attackMonsterHeadAlert;
    private UISprite _attackMonsterMsgSprite;
    private Transform _jumpEffectParent;
    private Transform _punchEffectParent;
    private Transform _newbieGuideArrowRoot;

    private Transform _guideRoot;
    private SmoothFollowControl _attackMonsterAlertFollow;

    #endregion

    #region event
    private OnJump _jumpDeleg;
    /// <summary>
    /// Public setter with private getter: outside code can only assign, and only this class reads
    /// _jumpDeleg back. The same shape repeats for the dash, punch, pause, countdown and revive
    /// delegates below.
    /// </summary>
    public OnJump JumpDeleg{ set { } private get { return _jumpDeleg; } }
    private OnJump realJump;
    public OnJump RealJumpDeleg { set { } private get { return realJump; } }

    private OnDash _dashDeleg;
    public OnDash DashDeleg{ set { } private get { return _dashDeleg; } }

    private OnPunch _punchDeleg;
    public OnPunch PunchDeleg{ set { } private get { return _punchDeleg; } }
    private OnPunch realPunch;
    public OnPunch RealPunchDeleg { set { } private get { return realPunch; } }

    private OnPasue _pauseDeleg;
    public OnPasue PauseDeleg{ set { } private get { return _pauseDeleg; } }

    private OnCountDownFinish _countDownFinishDeleg;
    public OnCountDownFinish CountDownFinishDeleg{ set { } private get { return _countDownFinishDeleg; } }

    private OnSelectReviveItem _selectReviveItemDelg;
    public OnSelectReviveItem SelectReviveItemDelg{ set { } private get { return _selectReviveItemDelg; } }

    #endregion

    #region EffectRoot
    private Transform _centerPanel;
    /// <summary>
    /// These properties invert that shape: public getters return the private backing fields and the
    /// setters are private, so other classes can read the effect panels but not assign them.
    /// </summary>
    public Transform CenterPanel { private set { } get { return _centerPanel; } }
    private Transform _skillButton;
    public Transform  SkillButton { private set { } get { return _skillButton; } }
    private QTEPanel _qtePanel;
    public QTEPanel QtePanel { private set { } get { return _qtePanel; } }
    private QTEGuidePanel _qteGuidePanel;
    public QTEGuidePanel QteGuidePanel { private set { } get { return _qteGuidePanel; } }
    private PunchPanel _punchNotice;
    public PunchPanel PunchNotice { private set { } get { return _punchNotice; } }
    private ThroughGamePanel _throughPanel;
    public ThroughGamePanel ThroughPanel { private set { } get { return _throughPanel; } }
    private FullscreenEffect _fullscreenEffect;
    public FullscreenEffect FullscreenEffect { private set { } get { return _fullscreenEffect; } }

	#endregion

	#region 屏幕点击事件

    private bool _needListenJumpInput;
    /// <summary>
    /// ListenJumpInput and ListenPunchInput have no getter, so callers cannot read the listening
    /// state back through them; the _needListen bools are declared beside them.
    /// </summary>
    public bool ListenJumpInput
    {
        set { }
    }

    private bool _needListenPunchInput;
    public bool ListenPunchInput
    {
        set
        {
        }
    }

	#endregion

    #region unity方法
    /// <summary>
    /// Unity does not call methods named Initialize or UnInitialize on its own, so this singleton's
    /// setup and teardown depend on other code calling them.
    /// </summary>
    public void Initialize()
	{

	}

	public void UnInitialize()
	{

	}

	#endregion

	#region  对外接口

    public void ShowBuffIcon(string icon,Texture2D textureUI)
    {

    }

    public void HideBuffIcon(string icon)
    {

    }

    public void DestoryReviveDialog()
    {

    }

    public void UpdateCoinNum(int coin)
    {

    }

    /// <summary>
    /// Like the listen properties this has only a setter, with the _bScoreNumLocked bool declared
    /// beside it.
    /// </summary>
    public bool ScoreNumLocked
    {
        set { }
    }

    public void UpdateScoreNum(int score)
    {

    }

    public void SetActivityCollectIcon(string icon)
    {
    }

    public void UpdateActivityCollectNum(int num)
    {
    }
  
    /// <summary>
    /// 默认开始动画
    /// </summary>
    public void PlayCountDownTween(int count , Vector3 position,bool revert)
    {

    }

    public void UpdateCountDownTxt ()
    {

    }

	public void StopCountDownTween()
	{
	
	}

    #endregion

    #region ButtonEvent

    private void HandlePauseButtonClicked(GameObject go)
    {

    }
    /// <summary>
    /// component的开关
    /// </summary>
    public void SetVisible(bool isVisible)
    {

    }

    public void SetCtrlButtonVisable(bool visable)
	{
		
	}

	public void SetJumpButtonVisiable(bool visible)
	{
		
	}

	public void SetPunchButtonVisible(bool visible)
	{
		
	}

	private void SetJumpButtonLeft(bool jumpLeft)
	{
		
	}

	/// <summary>
	/// Two overloads share this name; this one has the (GameObject, bool) shape of a press
	/// callback, while the bool-only overload further down is chosen by calls passing just the
	/// state.
	/// </summary>
	private void HandleJumpOrDownPressed(GameObject go, bool state)
	{

	}

    /// <summary>
    /// Unity calls Update once per frame while the component is enabled.
    /// </summary>
    protected void Update()
    {

    }

    private void HandleSkillButtonPressed(GameObject go, bool isPress)
    {
     
    }

    #endregion

    #region 机制event

    /// <summary>
    /// showPanel defaults to false, so a call with only the pause flag passes false for it.
    /// </summary>
    public void OnGamePause(bool pause,bool showPanel= false)
    {

    }

    /// <summary>
    /// Unity sends OnApplicationPause with true when the application is paused and false when it
    /// resumes.
    /// </summary>
    private void OnApplicationPause(bool pause)
    {
     	
    }
    #endregion

    #region Guide
    /// <summary>
    /// InitGuide and UnInitGuide are private, so only this class itself can set up or release the
    /// guide fields.
    /// </summary>
    private void InitGuide()
    {

    }

    private void UnInitGuide()
    {

    }

    /// <summary>
    /// Omitting durationTime passes 4, while ShowRoleWordsNotice's hideTime defaults to 1.
    /// </summary>
    public void ShowNewbieNotice(string text, float durationTime = 4f)
    {
      
    }

    public void HideNewbieNotice()
    {

    }

    public void ShowRoleWordsNotice(string text, float hideTime = 1f)
    {
    }

	private void UpdateRoleWordsNoticePos()
	{
	}

    public void HideRoleWordsNotice()
    {

    }
   
    public void ShowAttackMonsterAlert(Transform targetNode)
    {
       
    }

    public void HideAttackMonsterAlert()
    {

    }

    public void SetAttackMonsterMsgIcon(string iconName)
    {

    }

    public void HideBtnGuideNotice()
    {
       
    }

    /// <summary>
    /// 显示大号箭头指向上或下按钮
    /// </summary>
    public void ShowBtnGuideNotice(bool showJumpBtn)
    {
        
    }

    /// <summary>
    /// 屏幕内坐标
    /// </summary>
    public void ShowArrowToScreenPos(Vector3 screenPoint, Vector3 rotate)
    {

    }

    public void HideArrow()
    {

    }

    /// <summary>
    /// 添加按钮上的箭头
    /// </summary>
    private void LocalArrowOnJumpBtn(bool showJumpBtn)
    {
      
    }

    private void EnableJumpOrDown(bool showJumpBtn)
    {
 
    }

    private void HandleJumpOrDownPressed(bool state)
    {

    }

    private void HideArrowMovie()
    {

    }

    #endregion

}
