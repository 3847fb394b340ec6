/*
 * Monster component that adds a life count, a heavy-punch distance and a beat-back distance to
 * MonsterEntityComponent. It overrides InitEntityData, whose data argument can be the
 * EliteMonsterData subclass carrying LifeCount and HeavyPunchDist. It also overrides ConstructFsm,
 * and its handlers cover beat back, hit back by punch or by skill, and destroy.
 */
using System;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove;
using static Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon;
using UnityEngine;
using Object = System.Object;
using Random = UnityEngine.Random;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;

public class EliteMonsterEntityComponent : MonsterEntityComponent
{
    public int LiftCount;
    /// <summary>
    /// Starts at float.MaxValue, the largest float, until a value is assigned.
    /// </summary>
    public float HeavyPunchDist = float.MaxValue;
    private float _defaultBeatBackDist;
    private bool _defaultBeatBackDistLoaded;
    /// <summary>
    /// Starts false.
    /// </summary>
    private bool _isSkillDestory = false;

    public override void InitEntityData(EntityMoveData moveData, EntityComponentDataBase data)
    {
    }

    protected override void ConstructFsm()
    {
    }
    
    private void BeatBackToIdle(Object userData)
    { 
    }
   
   
    private void ApplyBeatBackDist(float dist)
    {
    }
    
    private void DoBeatBack(Object usrData)
    {
    }

    protected void Idle2HitBack(Object usrData)
    {
    }

    protected void Idle2SkillHitBack(Object usrData)
    {
    }

    protected void Idle2Destroy(Object usrData)
    {
    }
}
