/*
 * Entity component for a monster with a life count, a blood bar drawn with a UI slider at a set
 * position, and a RideLevelMonsterGenerator set through a write-only property. Its state machine
 * is built in ConstructFsm, with handlers for Initialize to Idle, Idle to BeatBack, BeatBack to
 * BeatBack, BeatBack to Idle, and punch destroy. HoldRecycle and HideInvisiable match
 * Entity.EntityEventDelegate, so they can be added to an Entity's events. It overrides Use and
 * Recycle from EntityComponent.
 */
using System;
using static Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel;
using UnityEngine;
using Object = System.Object;
using Random = UnityEngine.Random;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;

public class EscapeMonsterEntityComponent : EntityComponent
{
    public int LiftCount;
    public float Speed;
    private UISlider _bloodBar;
    private Transform _bloodBarPos;

    /// <summary>
    /// Kept separate from the public LiftCount.
    /// </summary>
    private int _curLiftCount;
    private uint _destroyEffectHandle = 0;
    private bool _fireWallKill;
    private RideLevelMonsterGenerator _monsterGenerator;
    private uint _monsterBloodBarHandle;

    /// <summary>
    /// Write-only: callers set the generator and the blood-bar handle, and only this class reads
    /// them.
    /// </summary>
    public RideLevelMonsterGenerator MonsterGenerator { set { _monsterGenerator = value;} }
    public uint MonsterBloodBarHandle { set { _monsterBloodBarHandle = value; } }

    protected override void ConstructFsm()
    {
    }

    protected void Update()
    {
    }
    protected void ContinueEscaping(Object userData)
    {
    }
    
    protected void Initialize2Idle(Object userData)
    {
    }

    protected void BeatBack2Idle(Object userData)
    {
    }

    protected void BeatBack2BeatBack(Object userData)
    {
    }

    protected void Idle2BeatBack(Object userData)
    {
    }

    protected void GotoDestroy()
    {
    }

    protected void GotoIdle()
    {
    }

    protected void Idle2PunchDestroy(Object userData)
    {

    }

    protected void PlayDestoryAudio(bool skillDestory)
    {
    }

    protected void HideModelGo()
    {
    }

    public void RejectRecycle()
    {
    }

    /// <summary>
    /// Because handled is passed by reference, the value it leaves is seen by every listener called
    /// after it in Entity.RaiseEvent, including the static OnEntityEvent.
    /// </summary>
    void HoldRecycle(Entity.EntityEventType e, Entity o, ref bool handled)
    {
    }

    void HideInvisiable(Entity.EntityEventType e, Entity o, ref bool handled)
    {
    }

    public override void Use(uint resId, ModelData modelData)
    {

    }

    public override void Recycle()
    {
    }

    /// <summary>
    /// Unity sends this to active objects before the application quits.
    /// </summary>
    protected void OnApplicationQuit()
    {

    }

    /// <summary>
    /// Same signature as EntityComponent's non-virtual OnDestroy, so this hides it rather than
    /// overriding it.
    /// </summary>
    protected void OnDestroy()
    {
    }
}
