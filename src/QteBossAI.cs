/*
 * Boss behaviour built around a FiniteStateMachine keyed by BossState and BossStateTransition. The
 * public GotoAttack, GotoSteering, GotoQteAttack and GotoDead calls are named after the states
 * they lead to, and SetFollow takes a follow transform and a smoothing time. OnSteer2Attack,
 * OnAny2Steer and OnSteering take object user data in the manner of state callbacks. Attacks are
 * held as an array of coroutine-returning actions.
 */
using System.Collections;
using Assets;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using UnityEngine;

/// <summary>
///  Qte中Boss的AI代码，挂在Boss上的	
/// </summary>
public class QTEBossAI : MonoBehaviour
{
    public Transform BossSteerTargetPos;
    private float _followSmoothtime;
	
    /// <summary>
    /// The field is readonly, so the machine reference is fixed once constructed.
    /// </summary>
    private readonly FiniteStateMachine<BossState, BossStateTransition> _stateMachine;
    private BossAttackAction[] _bossAttackActions;
	
    /// <summary>
    /// Each attack action returns an IEnumerator so that it can run as a Unity coroutine.
    /// </summary>
    private delegate IEnumerator BossAttackAction();
	
    private enum BossState
    {
        Init = 0,
        Steer = 1,
        Attack = 2,
        QteAttack = 3,
        Dead = 4,
        /// <summary>
        /// Its value is 5, the number of states declared before it, so it marks a count and is not
        /// itself a state.
        /// </summary>
        BossStateCount = 5,
    }
    
    /// <summary>
    /// Four transitions, numbered 0 to 3; each name pairs a source with a target state.
    /// </summary>
    private enum BossStateTransition
    {
        Any2QteAttack = 0,
        Any2Steer = 1,
        Steer2Attack = 2,
        QteAttack2Dead = 3,
    }

    private UnityEngine.Animation _animationNode;
    private GameObject _cameraLocalNode;
    private Camera _camera;
    

    public Animation AnimationNode
    {
        set { }
    }

    public GameObject CameraLocalNode
    {
        set { }
    }

    public Camera Camera
    {
        set{ }
    }
        
    /// <summary>
    /// Unity calls Awake once when the component loads, before Start and Update.
    /// </summary>
    protected void Awake(){
    }

    private void OnSteer2Attack(object usrData){
    }

    private void OnAny2Steer(object usrData){
    }
    
    public void SetFollow(Transform followTrans, float smoothtime){
    }
    
	public void GotoAttack(int attackIndex){
    }
    
	public void GotoSteering(){
    }
    
	public void GotoQteAttack(){
    }
    
	public void GotoDead(){
    }
    
	/// <summary>
	/// Unity calls Update once per frame while the component is enabled.
	/// </summary>
	protected void Update(){
    }
    
	private void OnSteering(object usrData){
    }		
}
