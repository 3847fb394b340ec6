/*
 * A MonoBehaviour IState holding a float leave delay and a QTELevelState reference set through a
 * write-only property, with the six IState lifecycle methods as its only other members.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using UnityEngine;

/// <summary>
/// Qte离开Qte阶段的状态逻辑
/// </summary>
public class InQTELeaveState : MonoBehaviour, IState
{
    /// <summary>
    /// Public and static, shared by every instance, and starts as null.
    /// </summary>
    public static string StateName = null;

    private float _leaveDelayTime;
    private QTELevelState _qteLevelState;

    public QTELevelState QteLevelState
    {
        set { }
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
}
