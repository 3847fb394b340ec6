/*
 * A MonoBehaviour IState holding a QTELevelState reference. Its handlers take the same parameters
 * as these QTE members: OnEnterQteTrigger as QTE.OnQteTriggered, HandleFireBossFollow as the
 * OnFireBossFollow delegate, and OnLeaveQteState as the OnLeaveQte delegate.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using UnityEngine;

/// <summary>
/// QTE的默认状态
/// </summary>
public class InQTENormalState : MonoBehaviour, IState
{
    /// <summary>
    /// Public and static, shared by every instance, and starts as null.
    /// </summary>
    public static string StateName = null;
    
    private QTELevelState _qteLevelState;
    
    public QTELevelState QteLevelState{
        set {
        }
    }
        
    public void InitializeState(){
    }

    public void UninitializeState(){
    }

    public void OnStateEnter(object usrData){
    }

    public void OnStateLeave(){
    }

    public void OnStateOverride(){
    }

    public void OnStateResume(){
    }
    
    /// <summary>
    /// 进入QTE的机会
    /// </summary>
	protected void OnEnterQteTrigger(int qteId, Vector3 qteControllerPos){
    }
    
    /// <summary>
    /// The parameters match QTE.OnFireBossFollow: a BossFollowType, the node to follow, and a
    /// smoothing time.
    /// </summary>
    private void HandleFireBossFollow(QTE.BossFollowType followtype, GameObject follownode, float smoothtime){
    }   
    
    /// <summary>
    /// 状态的回调
    /// </summary>
		protected void OnLeaveQteState(int param){
    }       
}
