/*
 * Entity component for a monster whose motion is shaped by curves set in the Inspector:
 * ApproachCurve, BeatBackCurve, and RotateAngleCurve over the range from RotateAngleFrom to
 * RotateAngleTo. Its handlers are named for chasing, beating back, punch destroy and destroy.
 * HoldRecycle matches Entity.EntityEventDelegate, so it can listen to its entity's events. It
 * keeps references to a coin effect prefab and a destroy effect prefab.
 */
using System;
using Assets.Scripts.Logical.Character.Config;
using Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove;
using static Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon;
using UnityEngine;
using Object = System.Object;
using Random = UnityEngine.Random;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using Assets.Scripts.Common;

public class KillingViolentMonsterComponent : EntityComponent
{
    private AlicePlayerController _playerCtrler;
    public float IdleChasingTime;
    public AnimationCurve ApproachCurve;
    public AnimationCurve BeatBackCurve;
    public float BeatBackSpeed;
    /// <summary>
    /// The two ends of the rotation range that RotateAngleCurve is paired with.
    /// </summary>
    public float RotateAngleFrom;
    public float RotateAngleTo;
    public AnimationCurve RotateAngleCurve;
    public float BeatBackRotateTo;
    public float DelayApproach;

    private float _initializedTime;

    public WeaponBase CurrentWeapon;
    private float _beatBackAtTime;

   
    /// <summary>
    /// Written as UnityEngine.Object because this file aliases Object to System.Object.
    /// </summary>
    private UnityEngine.Object _coinEffectPrefab;
    private UnityEngine.Object _destroyEffectPrefab;

    protected override void ConstructFsm()
    {
    }

    protected void Update()
    {
    }

    protected void BeatingBack(Object userData)
    {
    }

    protected void HideModelGo()
    {
    }

    void StopMotion()
    {
    }

    protected void Chasing(Object userData)
    {
    }

    public void SaveData()
    {
    }

    protected void Initialize2Idle(Object userData)
    {
    }

    protected void Idle2PunchDestroy(Object userData)
    {
    }

    void PlayBeatEffect()
    {

    }

    void ExplodeCoin()
    {
        
    }

    protected void DoAnyDestory(Object userData)
    {
    }

    protected void Idle2Destroy(Object userData)
    {
    }

    public void RejectRecycle()
    {
    }

    /// <summary>
    /// handled is passed by reference, so its value carries on to the listeners called after this
    /// one.
    /// </summary>
    void HoldRecycle(Entity.EntityEventType e, Entity o, ref bool handled)
    {
    }

    void TriggerMonsterCropper()
    {
    }
}
