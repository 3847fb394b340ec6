/*
 * A monster entity component that tracks its position relative to the player, a weapon, a life
 * count, and static effect handles shared by every instance. Start caches
 * AlicePlayerController.mInstance, so the controller must exist by the time this component's Start
 * runs. The state machine is built in ConstructFsm. Handlers leaving Idle cover beat back and
 * destruction by skill, punch, shield or a plain destroy. SaveData has three overloads: one for
 * approach data, one for a direction with a speed, and one with no arguments.
 */
using System;
using Assets.Scripts.Logical.Character.Config;
using Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove;
using static Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using Object = System.Object;
using Random = UnityEngine.Random;
using Assets.Scripts.Common;

public class CropperMonsterEntityComponent : EntityComponent
{
    public float Speed;
    public float SorroundingBackSpeed;
    /// <summary>
    /// Static, so each effect handle is held once for all instances rather than per monster.
    /// </summary>
    public static uint DestroyEffectHandle;
    public static uint BeatBackEffectHandle;
    public static uint GoldPigEffectHandle;

    public bool IsSorroundMonster = false;
    public AnimationCurve ApproachCurve;

    private float _initializedTime;
    private float _approachDistance;

    private AlicePlayerController _playerCtrler;
    private float _relativeXToPlayer; //相对于主角的移动距离

    public WeaponBase CurrentWeapon;
    private float _beatBackAtTime;
    private float _starkingRelativeToPlayer;
    public int Life;
    private float _disappearTime;
    private Transform _effectPoint;

    private uint _normalDeadAudioID = 0;
    private uint _skillKillAudioID = 0;

    /// <summary>
    /// Write-only: there is no getter, so other code can set the disappear time, but only this
    /// class can read _disappearTime.
    /// </summary>
    public float DisappearTime
    {
        set { _disappearTime = value; }
    }

    private void Start()
    {
        // Read once here, so a controller assigned to mInstance after this Start is not seen by
        // this component.
        _playerCtrler = AlicePlayerController.mInstance;
    }

    protected override void ConstructFsm()
    {
    }

    protected void Update()
    {
        
    }

    void ContinueEscaping()
    {
    }

    /// <summary>
    /// The first overload stores approach distance, X offset from the player and a rotation; the
    /// next two take a direction with speed, or nothing.
    /// </summary>
    public void SaveData(float approachDistance, float relateToPlayer, Quaternion rotation)
    {
    }

    public void SaveData(Vector3 direction, float speed)
    {
    }

    public void SaveData()
    {
    }

    protected void MonsterMotion(Object userData)
    {
    }

    void LuanchRecycle()
    {
    }

    protected void Initialize2Idle(Object userData)
    {
    }

    void RandomRotate()
    {
    }

    void ChangeToIdleAfterBeatBack()
    {
    }

    void BeatBack2Idle(Object usrData)
    {
    }

    protected void Idle2BeatBack(Object userData)
    {
    }

    void PlayGoldPigEffect()
    {

    }

    protected void Idle2SkillDestroy(Object userData)
    {
    }

    protected void Idle2PunchDestroy(Object userData)
    {
    }

    protected void Idle2ShieldDestroy(Object userData)
    {
    }

    void PlayBeatBackEffect()
    {
    }

    void PlayDestroyEffect()
    {      
    }
    protected void DoAnyDestory(string aniName)
    {
    }

    protected void HideModelGo()
    {
    }

    protected void Idle2Destroy(Object userData)
    {
    }

    void TriggerPlayerBlocked()
    {
    }

    protected void PlayDestoryAudio(bool skillDestory)
    {
    }

    void TriggerMonsterCropper(bool isSkill)
    {
    }
}
