/*
 * Entity component whose fields and methods cover an item that flies to the HP bar and then plays
 * a get-HP effect. Its state machine is built in ConstructFsm, which overrides EntityComponent's
 * version.
 */
using System;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using Object = System.Object;

public class CollectEntityComponent : EntityComponent
{
    /// <summary>
    /// Flight time 0.6 and effect time 0.5, as floats so they can be compared directly with elapsed
    /// time.
    /// </summary>
    private const float HPBottleFlyTime = 0.6f;
    private const float HPEffectPlayTime = 0.5f;

    private bool _timer;
    private float _speed;
    /// <summary>
    /// Kept together with _speed and the _timer flag; note that _timer is a bool, not a timer
    /// object.
    /// </summary>
    private float _startFlyTime;

    protected override void ConstructFsm()
    {
    }

    protected override void Destruct()
    {
    }

    protected void Idle2Destroy(Object userData)
    {
    }

    protected void OnTimer()
    {
    }

    protected void OnDestroy()
    {
    }

    void FlyToHPBar()
    {
    }

    public void FlyingToHPBar()
    {
    }

    void PlayGetHPEffect()
    {
    }

    void OnReachDestination()
    {
    }

    public void UpdatePositionToHpHeart()
    {
    }
}
