/*
 * Base class for monster components, adding a state machine over Appear, Idle and Attack to
 * EntityComponent, with destruction by punch, skill, tread or god kill. Many handlers are virtual,
 * so subclasses such as the elite, remote and fly-item components can replace single transitions.
 * DestroyMethod tells PlayDestoryAudio which kind of destroy happened. The constants give angle,
 * radius and Z ranges and per-arc and per-radius caps for normal and flying entities, next to
 * CheckToExplodeEntitys, MakeExplodeEntityEffect and FriendMonsterExplodeEntitys.
 */
using Assets.Scripts.Logical.GameModule.LevelCamera;
using static Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource;
using Assets.Scripts.Logical.Player;
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using Object = System.Object;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using Assets.Scripts.Logical.Character.Config;
using Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel;

public class MonsterEntityComponent : EntityComponent
{
    /// <summary>
    /// Normal, Skill or God; it is passed to PlayDestoryAudio.
    /// </summary>
    protected enum DestroyMethod
    {
        Normal,
        Skill,
        God
    }

    private const float RduToAniTime = 0.15f;   
    private const float XOffset = 3.5f;
    private const float YOffest = 1.8f;
    /// <summary>
    /// Sector bounds: angle from 10 to 150 and radius from 1.2 to 3, with a Z offset from 1.7 to 4
    /// below.
    /// </summary>
    private const float SectorMinAngle = 10f;
    private const float SectorMaxAngle = 150f;
    private const float SectorMinRadius = 1.2f;
    private const float SectorMaxcRadius = 3f;
    private const float MinZOffset = 1.7f;
    private const float MaxZOffset = 4f;
    /// <summary>
    /// FlyStartAngle is the only public one of these constants; FlyEndAngle stays private.
    /// </summary>
    public const float FlyStartAngle = 30f;
    private const float FlyEndAngle = 40f;
    private const float FlyMinRadius = 3.5f;
    private const float FlyMaxRadius = 6.5f;
    /// <summary>
    /// Byte caps, so each can be at most 255: normal entities allow 20 per arc and 20 per radius,
    /// flying ones 5 each.
    /// </summary>
    private const byte MaxcEntityInArc = 20;
    private const byte MaxcEntityInRadius = 20;
    private const byte MaxcFlyEntityInArc = 5;
    private const byte MaxcFlyEntityInRadius = 5;
    /// <summary>
    /// Fly-to-destination times: 0.08 for normal entities, 0.4 for flying ones.
    /// </summary>
    private const float NormalEntityFlyToDestTime = 0.08f;
    private const float FlyEntityFlyToDestTime = 0.4f;
    
    private float _bulletTime;
    private Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource.EffectType _effectType;
    private PunchConfig.Evaluate _evaluateResult;

    protected override void ConstructFsm()
    {
    }

    protected override void Destruct()
    {
    }

    protected void Initialize2Appear(Object userData)
    {
    }

    protected void Appear2Idle(Object userData)
    {
    }

    /// <summary>
    /// Virtual, so RemoteMonsterEntityComponent can replace how a monster enters Attack.
    /// </summary>
    protected virtual void Idle2Attack(Object userData)
    {
    }

    public void ToIdle()
    {
    }

    protected void Idle2Idle(Object userData)
    {
    }
    
    protected virtual void Idle2GodKillDestroy(Object userData)
    {
    }

    public void FlyToOutViewRotate()
    {

    }

    protected virtual void Idle2SkillDestroy(Object userData)
    {
    }

    protected virtual void Attack2SkillDestroy(Object userData)
    {
    }

    protected void PlayPerfectComboLine(uint perfectComboCounter)
    {
    }

    protected void PlayDestoryAudio(DestroyMethod destroyMethod)
    {
    }

    protected virtual void Idle2PunchDestroy(Object userData)
    {
    }

    protected void ShutdownPerfectPunchNotice()
    {
    }

    /// <summary>
    /// Virtual, and takes the user data together with a flag for whether the destroy came from a
    /// skill.
    /// </summary>
    protected virtual void DoPunchDestory(Object userData, bool skillDestory)
    {
    }

    void AddMonsterCropperCounter()
    {
    }

    void ShowComSkillScoreAddNotice()
    {
    }

    protected void Idle2TreadDestroy(Object userData)
    {
    }

    protected virtual void Attack2Attack(Object userData)
    {
    }

    protected virtual void Attack2Idle(Object userData)
    {
    }

    protected virtual void Attack2PunchDestroy(Object userData)
    {
    }

    protected virtual void Attack2TreadDestroy(Object userData)
    {
    }

    /// <summary>
    /// The On* methods take no arguments, unlike the transition handlers, which take user data.
    /// </summary>
    protected void OnAppearTimer()
    {
    }

    protected void OnBulletTime()
    {
    }
       
    protected void OnEffectNodeFrame()
    {
    }

    protected void OnEffectNodeHideTime()
    {
    }

    public override void Recycle()
    {
    }

    /// <summary>
    /// Same signature as EntityComponent's non-virtual OnDestroy, so this hides it rather than
    /// overriding it.
    /// </summary>
    protected void OnDestroy()
    {
    }

    protected void HideModelGo()
    {
    }

    /// <summary>
    /// Takes a map from uint keys to byte values; byte is also the type of the per-arc and
    /// per-radius caps above.
    /// </summary>
    void MakeExplodeEntityEffect(Dictionary<uint, byte> selectToExplodeEntitys)
    {
    }

    public void CheckToExplodeEntitys()
    {
    }

    public void FriendMonsterExplodeEntitys(uint multipleValue)
    {
    }
}
