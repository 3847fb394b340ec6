/*
 * State component for a QTE section of a level, implementing IState and adding Pause and Resume.
 * It publishes terrain start-break (x position and x speed) and end-break delegates. It holds the
 * boss object, a StateMachine, three sub-states (fire QTE, leave, normal), camera effect data,
 * OldFogDensity, a culling-mask integer, a QTETerrain and named controllers. Boss AI, the QTE and
 * its settlement object are exposed through properties.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeQTE;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeQTE.QTESettle;
using UnityEngine;
using Random = UnityEngine.Random;

public class QTELevelState : MonoBehaviour, IState
{
    public delegate void OnTriggerTerrainEndBreak();

    public delegate void OnTriggerTerrainStartBreak(float xPos, float xSpeed);

    /// <summary>
    /// Public delegate fields, so any caller can add handlers with +=, and invoking one while no
    /// handler is attached throws NullReferenceException.
    /// </summary>
    public OnTriggerTerrainEndBreak OnTriggerTerrainEndBreakDeleg;
    public OnTriggerTerrainStartBreak OnTriggerTerrainStartBreakDeleg;
    public GameObject QteBoss;
    /// <summary>
    /// Static and initialized to null, so one value is shared by every instance until something
    /// assigns it.
    /// </summary>
    public static string StateName = null;
    public StateMachine StateMachine;
    private Transform _cameraEffect;
    private uint _cameraEffectHandle;
    private InQTEFireQTEState _inQteFireQteState;
    private InQTELeaveState _inQteLeaveState;
    private InQTENormalState _inQteNormalState;

    private int _mainSceneCameraCulling;

    public float OldFogDensity;
    private QTETerrain _terrain;
    public Dictionary<string, GameObject> QteControllers;

    /// <summary>
    /// The private setter means only this class can replace BossAI, and the same holds for
    /// QteSettle; Qte and ContinueTerrainBreak can be set from outside.
    /// </summary>
    public QTEBossAI BossAI { private set; get; }

    public QTE Qte { set; get; }

    public QTESettle QteSettle { private set; get; }

    public bool ContinueTerrainBreak { set; get; }

    public void InitializeState()
    {
    }

    public void UninitializeState()
    {
    }

    public void OnStateEnter(object usrData)
    {
    }

    private void OnQteBgmDone()
    {
    }

    public void OnStateLeave()
    {
    }

    public void OnStateOverride()
    {
    }

    public void OnStateResume()
    {
    }

    private void ShowBossComming()
    {
    }

    public void Pause()
    {
    }

    public void Resume()
    {
    }
}
