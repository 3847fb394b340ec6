/*
 * Monster component that attacks by launching fly items; its public fields mirror
 * RemoteMonsterData: a fly item resource, a speed, a cooldown, breakability, and three angles with
 * three angle conditions. It overrides InitEntityData, ConstructFsm, and the attack, idle and
 * destroy handlers of MonsterEntityComponent. It also adds a second way from Idle into Attack,
 * plus callbacks for when an attack ends and when the cooldown finishes.
 */
using Assets.Scripts.Logical.Character.Config;
using Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove;
using static Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper.Weapon;
using UnityEngine;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;

/// <summary>
/// 远程物攻击怪物 EntityComponent
/// </summary>
public class RemoteMonsterEntityComponent : MonsterEntityComponent
{
    /// <summary>
    /// readonly fixes only the array reference after construction; its elements can still be
    /// written.
    /// </summary>
    private readonly float[] _cosZ;
    public float Angel1;
    public float Angel2;
    public float Angel3;
    public float AngleCondition1;
    public float AngleCondition2;
    public float AngleCondition3;
    public bool Breakable;
    public float CdTime;
    public int FlyItemResId;
    public float FlyItemSpeed;

    protected override void ConstructFsm()
    {
    }

    public override void InitEntityData(EntityMoveData moveData, EntityComponentDataBase data)
    {
    }

    /// <summary>
    /// A way from Idle into Attack that sits beside the overridden Idle2Attack.
    /// </summary>
    protected void AtkCollideBoxIdle2Attack(object userData)
    {
    }

    protected override void Idle2Attack(object userData)
    {
    }

    protected void AttackEnded()
    {
     
    }

    protected override void Attack2Idle(object usrData)
    {
    }

    /// <summary>
    /// Takes no user data, the same form as the base class's timer callbacks such as OnAppearTimer.
    /// </summary>
    protected void ColdDownCompleted()
    {
    }

    protected override void Idle2SkillDestroy(object userData)
    {
    }

    protected override void Attack2SkillDestroy(object userData)
    {
    }

    protected override void Attack2PunchDestroy(object userData)
    {
    }

    protected override void Attack2TreadDestroy(object userData)
    {
    }
}
