/*
 * Monster cropper play mode implementing ILevelPlayMode. It records how the player entered (HP,
 * enter mode and level id), and it owns the state machine, the InMonsterCropper and
 * OutMonsterCropper states, the character camera, a kill counter and per-entry records. Triggered
 * counts trigger calls, and the first true enables interaction; the other methods have empty
 * bodies here.
 */
using UnityEngine;
using RESINFO;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper;

/// <summary>
/// Monster
/// </summary>
public class MonsterCropper : ILevelPlayMode
{
    #region InspectorAttribution =====================================

    public float EnterHP = -1;

    /// <summary>
    /// EatCollect is 0, so a default EnterMode value is EatCollect, which is also
    /// CurrentEnterMode's initial value.
    /// </summary>
    public enum EnterMode
    {
        EatCollect = 0,
        Perfect,
        Any
    }

    public EnterMode CurrentEnterMode = EnterMode.EatCollect;

    public int CurrentEnterLevelID = 0;

    // Collide delegate.
    public delegate void OnCollideWithMonster(RESINFO.EntityType monsterType);
    /// <summary>
    /// A delegate field rather than an event, so outside code can both replace it and invoke it; it
    /// starts null.
    /// </summary>
    public OnCollideWithMonster OnCollideWithMonsterDelg;

    public bool ManualControlCamera = false;
    
    #endregion
    private GameObject _monsterCropperDriver;

    #region Sub state

    private InMonsterCropper _inMonsterCropper;

    private OutMonsterCropper _outMonsterCropper;

    #endregion

    /// <summary>
    /// This string field has the same name as the InMonsterCropper type. Inside this class, the
    /// bare name in an expression means the string, while type positions such as the declaration of
    /// _inMonsterCropper still resolve to the type.
    /// </summary>
    public string InMonsterCropper = "";
    public string OutMonsterCropper = "";

    #region Camera

    private GameObject _characterCameraNode = null;
    private Camera _characterCamera = null;

    #endregion

    #region Counter

    private IntCrypto KillCounter = 0;

    #endregion

    public StateMachine StateMachine = null;

    /// <summary>
    /// 判断LevelItem的Trigger次数
    /// </summary>
    private int _triggerTimes = 0;
    private GameObject _openingController;

    #region Cropper enter info

    private struct CropperEnterInfo
    {
        public IntCrypto EnterTimes;
        public IntCrypto KillCount;
    }
    /// <summary>
    /// One record per entry with crypto-typed enter and kill counts; the array starts null.
    /// </summary>
    private CropperEnterInfo[] _cropperEnterInfo;
    #endregion

    private bool _interactionEnabled;

    public bool Triggered
    {
        get { return _triggerTimes > 0; }
        // A count rather than a flag: true adds one, false subtracts one, and Triggered holds
        // while the count is above zero. From 0, true gives 1 and enables interaction; a second
        // true gives 2 with no new call; two falses bring it back to 0. A false at 0 gives -1, and
        // a following true only restores 0, without enabling interaction.
        set { bool isFirst = (_triggerTimes == 0); _triggerTimes += value ? 1 : -1; if (isFirst && value) {
               Debug.LogError("collect monster"); EnableInteraction(true);} }
    }

    #region ILifeTime ====================================

    public void Initialize()
    {
    }

    public void UnInitialize()
    {
    }

    public void Start()
    {
    }

    public void Stop()
    {
    }

    #endregion

    #region IPause =======================================

    public void Pause()
    {
    }

    public void Resume()
    {    
    }
    
    #endregion

    #region Counter UI ===================================

    // Kill monster
    public void AddKillCounter()
    {
    }

    #endregion

    #region Collect monster ==============================

    public void LevelItemTriggered(object param)
    {
    }
    #endregion

    #region Monster ======================================
    #region Cropper enter info

    public void UpdateCounterUI(bool enterSucc)
    {
        
    }

    #endregion
    #region Collide handler
    public void EnableInteraction(bool enable)
    {
    }
    #endregion

    #region Monster collide with player
    public void MonsterCollidePlayer(EntityType monsterType)
    {
    }
    #endregion

    #region Monster killed
    public void MonsterKilled(EntityType monsterType, Vector3 diePosition, int score)
    {
        
    }
    #endregion

    #region Monster collide with robot

    public void MonsterViolentKilled(EntityType monsterType, Vector3 diePosition, int score)
    {
        
    }

    #endregion

    public void CollideWithMonster(EntityType monsterType)
    {
        
    }

    #endregion
}
