/*
 * An abstract MonoBehaviour base for QTE dramas. It keeps references to the QTE, the QTE level
 * state, the fire state, the player, camera, monster, boss AI and level camera control, all
 * supplied through write-only properties. OnQteDrumbeat takes a sequence id and an
 * OnQteDrumbeatEnd callback, a type that is also held in a private field, and
 * CreateInputController takes a QTESequenceInfo. Subclasses must provide FireQteSequence and
 * QteProgressEnded, while UI input arrives through OnUIJumpDown and OnUIPunchDown.
 */
using Assets;
using Assets.Scripts.Common;
using Assets.Scripts.Logical;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using UnityEngine;

/// <summary>
/// QTE中的顶层动画，需要在QTE界面提供对应的特效等
/// </summary>
public abstract class QTEFireBaseDrama : MonoBehaviour
{
	public delegate void OnQteDrumbeatEnd();
	/// <summary>
	/// A bool callback type; InQTEFireQTEState.OnQteAnimationEnded matches its shape.
	/// </summary>
	public delegate void OnQteProgressEnded(bool last);

	/// <summary>
	/// A public delegate field that stays null until someone subscribes.
	/// </summary>
	public OnQteProgressEnded OnQteProgressEndedDeleg;
	
	public GameObject QteDramaAnimationNode;
    /// <summary>
    /// A protected const, so every subclass reads the same id of 100.
    /// </summary>
    protected const int QteFailedControllerId = 100;
    
    private int _beatIndex;
    /// <summary>
    /// Typed as the abstract QteInputController, so any of its subclasses (Freshman, ScreenTap,
    /// Sequence or Tap) can be held here.
    /// </summary>
    private QteInputController _curQteInputController;
    private OnQteDrumbeatEnd _onQteDrumbeatEndDeleg;
    private QTE _qte;
    private QTELevelState _qteLevelState;
    private InQTEFireQTEState _inQteFireQteState;
    private string _controllerAnimation;
    private AlicePlayerController _alicePlayerController;
    private GameObject _player;
    private GameObject _camera;
    private GameObject _monster;
    private QTEBossAI _monsterAI;
    private LevelCameraControl _levelCameraControl;
	
    protected abstract void FireQteSequence(int beatIndex);

	protected abstract void QteProgressEnded();
	
	public void OnQteDrumbeat(int qteSequenceId, OnQteDrumbeatEnd qteDrumbeatEnd){
    }

	protected void CreateInputController(QTESequenceInfo qteSequenceInfo){
    }
        
    /// <summary>
    /// Declared virtual so that QTEFireBossDrama1 and QTEFireBossDramaLast can replace it. It
    /// receives the beat index, a judge value, money, and the sequence info.
    /// </summary>
    public virtual void OnQteDrumbeatOver(int beatIndex, int qteJude, int money, QTESequenceInfo seqInfo){
    }
	
	public void OnQteAnimationEnd(){
    }
    
    public void OnUIJumpDown(bool state){
    }

    public void OnUIPunchDown(bool state){
    }

    public void OnQteTriggerAudio(int id){
    }

    protected void OnQteTriggerRoadStartBreak(){
    }

	public QTE Qte
    {
        set { }
    }

	public QTELevelState QteLevelState
    {
        set { }
    }

    public InQTEFireQTEState InQteFireQteState
    {
        set{ }
    }

	public string ControllerAnimation
    {
        set { }
    }

	public AlicePlayerController AlicePlayerController
    {
        set { }
    }

	public GameObject Player
    {
        set { }
    }

    public GameObject Camera
    {
        set { }
    }

    public GameObject Monster
    {
        set { }
    }

	public QTEBossAI MonsterAI
    {
        set { }
    }

	public LevelCameraControl LevelCameraControl
    {
        set { }
    }

	public void Clear(){
    }
}
