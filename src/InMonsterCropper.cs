/*
 * State component for the cropper play mode's "in" phase, given its MonsterCropper through a
 * write-only setter. It publishes events for punches, exit, entering and leaving violent mode, and
 * changes in the violent amount. It holds the scene, camera, weapon, effect, generator and score
 * state used during the phase. MonsterKilledHandler, MonsterViolentKillHandler and
 * MonsterCollideHandler take the same parameters as MonsterCropper's matching methods. Every
 * method body shown is empty, so within this class no field changes from its initial value.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using UnityEngine;
using uSequencer;

public class InMonsterCropper : MonoBehaviour, IState
{
    #region Cropper events
    /// <summary>
    /// The bool lets subscribers tell a violent punch from a normal one.
    /// </summary>
    public delegate void OnCropperPunch(bool violent);
    /// <summary>
    /// Events stay null until a handler subscribes, so raising one needs a null check.
    /// </summary>
    public event OnCropperPunch CropperPunchEvent;

    /// <summary>
    /// Declared without a matching event.
    /// </summary>
    public delegate void OnWeaponSelected();

    public delegate void OnCropperExit();
    public event OnCropperExit CropperExitEvent;

    public delegate void OnEnterViolent();
    public event OnEnterViolent EnterViolentEvent;

    public delegate void OnLeaveViolent();
    public event OnLeaveViolent LeaveViolentEvent;

    public delegate void OnViolentChanged(float remain, float delta);
    public event OnViolentChanged ViolentChangedEvent;
    #endregion
    
    /// <summary>
    /// Write-only; the reference is kept in _monsterCropper.
    /// </summary>
    public MonsterCropper MonsterCropper
    {
        set { _monsterCropper = value; }
    }

    #region IState

    public void InitializeState()
    {
    }

    #region Enter violent mode

    // 开始切换聚焦视角特效
    private void ShowViolentEffectDone()
    {
        
    }

    // 进入狂暴模式
    private void OnEnterViolentHanlder()
    {

    }
    #endregion
    
    #region Leave violent mode

    private void OnLeaveViolentHandler()
    {

    }

    #endregion

    public void UninitializeState()
    {
    }

    public void OnStateEnter(object usrData)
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

    #endregion

    #region Pause

    public void Pause()
    {
    }
    public void Resume()
    {
    }
    #endregion

    private float _gameplayTime = 0;
    private bool _playerInMonsterCropperLevel = false;

    #region Weapon
    private GameObject _cropperWeapon = null;

    #region Speedline effect
    // Violent mode
    private bool _inViolentMode = false;
    private GameObject _sceneBackground = null;
    private GameObject _sceneBackgroundDetail = null;
    private GameObject _speedLineEffect = null;
    private uint _speedLineEffectHandle;
    private GameObject _normalGameController;
    private GameObject _enterViolentController;
    #endregion

    #endregion

    #region Monster Generator
    /// <summary>
    /// The generator whose Start/Stop and StartViolent/StopViolent pairs bracket normal and violent
    /// spawning.
    /// </summary>
    private CropperMonsterGenerator _monsterGenerator;

    #endregion

    #region Dark background

    private Animation _speedLineAnimation = null;
    private Animation _groundAnimation = null;

    #endregion
    
    #region Exit in common level
    private uint _exitInCommonEffectHandle;
    private GameObject _exitInCropperEffect;
    private Transform _exitInCommonEffect;
    #endregion

    #region Open/Close camera culling

    private int _mainSceneCameraCulling = 0;

    #endregion

    #region Punch

    private Sword _sword = null;

    private float _violentAmout = 0;

    private GameObject _cropperCollideObject;

    private bool _punchEnabled = true;

    #region Shield

    private GameObject _shieldEffect = null;
    private GameObject _slashThrustEffect = null;

    #endregion
    #endregion

    #region Monster collide player's cropper
    /// <summary>
    /// Readonly fixes the list object itself, not its contents.
    /// </summary>
    private readonly List<GameObject> _monsterCollideEffectList = new List<GameObject>();
    /// <summary>
    /// A queue, so effects leave in the order they were added; unlike the list above, it starts
    /// null.
    /// </summary>
    private Queue<GameObject> _monsterCollidePlayingEffect;

    private Animation _monsterCollideAnimation;
    #endregion

    #region Player's centroid

    private Transform _playerCentroid;

    #endregion

    #region Player's XPoint

    private float _currentPlayerXPoint = 0;

    #endregion

    #region Camera

    private bool _cameraLocked = false;

    #endregion

    #region First monster

    private bool _firstMonster;

    #endregion

    #region Score
    private int _currentScore;

    #endregion

    #region Enemy kills

    private int _monsterKillCount;
    #endregion

    private MonsterCropper _monsterCropper = null;
    
    #region Camera Logic

    /// <summary>
    /// Takes the XPoint value as an argument instead of reading _currentPlayerXPoint.
    /// </summary>
    private void ApplyPlayerXPoint(float currentXPoint)
    {

    }

    #endregion
    
    #region Violent mode

    #region Start/Restore seq action

    #region Reset camera
    private void ResetCamera()
    {
    }
    #endregion

    #region Start seq action
    private void StartSeqAction(GameObject controller)
    {
    }
    #endregion

    #region Restore seq action
    private void RestoreFromSeqAction(Vector3 cameraLocalPosition)
    {
    }
    #endregion

    #endregion

    #region Start normal player control

    private void StartNormalControl(GameObject controller)
    {
    }
    #endregion

    #region Restore from normal player control

    private void RestoreFromNormalControl()
    {
    }
    #endregion
    #region Start enter violent control

    /// <summary>
    /// Takes a USSequencer.PlaybackDelegate so the caller can be called back from the sequencer's
    /// playback.
    /// </summary>
    private void StartEnterViolentControl(GameObject controller, USSequencer.PlaybackDelegate callback)
    {
    }
    #endregion

    #region Restore from enter violent control

    private void RestoreFromEnterViolentControl()
    {
    }
    #endregion
    #endregion
    
    #region Groundped monsters

    private void LoadAndPlayShieldEffect()
    {
    }

    private void DisableShieldEffect()
    {
    }

    private void DestroyShieldEffet()
    {
    }

    #endregion

    #region Speed line
    private void StartSpeedLine()
    {
    }
    #endregion

    private void FindPlayerCentroid()
    {
    }

    #region Game logic
    private void GameLogicUpdate()
    {
    }
    #endregion

    private void CheckMonsterCropperIntro()
    {
    }

    #region Events
    private void OnHandleUiPunch(bool pressed)
    {
    }

    private void OnCostViolent(float amout)
    {
    }
    #endregion

    private void ResetCropperParams()
    {
    }

    #region Monster collide
    /// <summary>
    /// Its single EntityType parameter matches the MonsterCropper.OnCollideWithMonster delegate.
    /// </summary>
    private void MonsterCollideHandler(RESINFO.EntityType monsterType)
    { 
    }
    #endregion

    #region Monster killed handler
    /// <summary>
    /// Same parameter list as MonsterCropper.MonsterViolentKilled: entity type, death position and
    /// score.
    /// </summary>
    private void MonsterViolentKillHandler(RESINFO.EntityType monsterType, Vector3 diePosition, int score)
    {
    }
    
    /// <summary>
    /// Same parameter list as MonsterCropper.MonsterKilled.
    /// </summary>
    private void MonsterKilledHandler(RESINFO.EntityType monsterType, Vector3 deathPos, int score)
    {
    }
    #endregion

    #region Utils

    private void EnableCharacterColliders(bool enable)
    {
    }

    private void UpdateEnegyPosition()
    {
    }

    private void TracingCentroid()
    {
    }
    #endregion

    #region Logic ========================================

    /// <summary>
    /// Unity calls Update once per frame while the component is enabled, unlike the state callbacks
    /// above.
    /// </summary>
    private void Update()
    {
    }

    #endregion
}
