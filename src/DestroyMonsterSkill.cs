/*
 * A pet skill that clears nearby threats. SkillUpgraded reads the interval, kill range, trigger
 * range and effect handle for the level; Enable registers with LevelManager.TriggerZone2 using the
 * trigger range and KillingAllMonster as the callback, and disabling or Uninitialize leaves it.
 * Each trigger sweeps three entity types in the kill range around the current role, plays the
 * effect there and, after a short delay, drops a bomb piece at the pet.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Animation;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Assets.Scripts.Common.Security.BaseDataTypes;

public class DestroyMonsterSkill : PetSkill
{
    /// <summary>
    /// Base interval times 1000, for example 3 gives 3000.
    /// </summary>
    private FloatCrypto _interval;
    private IntCrypto _baseInterval;
    private FloatCrypto _killRange;
    /// <summary>
    /// Radius passed to TriggerZone2; it is read when Enable is set, so SkillUpgraded must run
    /// first, as InitializeSkills ensures.
    /// </summary>
    private FloatCrypto _triggerRange;
    private uint _skillEffectHandle;

    private FlyPetController _petController;

    public override void Initialize(RolePet pet, PetSkillDesc desc)
    {
        base.Initialize(pet, desc);

        _petController = _petObject.AddComponent<FlyPetController>();
        _petController.ChangeMaster(GamePlayer.Instance.CurrentRole);
    }

    public override void Uninitialize()
    {
        base.Uninitialize();
        LevelManager.TriggerZone2.Leave(this);
    }

    public override void SkillUpgraded(uint level)
    {
        base.SkillUpgraded(level);

        _baseInterval = Parameter2;
        _interval = _baseInterval * 1000.0f;

        // Level 1 reads index 0 of each parameter list.
        int index = (int)(level - 1);
        _killRange = XUtility.GetSkillParamInt(Parameter1, index);
        _triggerRange = XUtility.GetSkillParamFloat(Parameter3, index);

        _skillEffectHandle = XUtility.GetSkillParamUint(Parameter4, index);
    }

    public override bool Enable
    {
        set
        {
            if (value == true)
            {
                _petController.AutoRun();
                LevelManager.TriggerZone2.Reg(this, _triggerRange, KillingAllMonster);
            }
            else
            {
                LevelManager.TriggerZone2.Leave(this);
                _petController.NoControl();
            }
        }
    }

    private void KillingAllMonster()
    {
        KillOneTypeMonster(GamePlayer.Instance.CurrentRole.RoleTransform.position, RESINFO.EntityType.NormalMonster);
        KillOneTypeMonster(GamePlayer.Instance.CurrentRole.RoleTransform.position, RESINFO.EntityType.Placement);
        KillOneTypeMonster(GamePlayer.Instance.CurrentRole.RoleTransform.position, RESINFO.EntityType.DamgeItem);
        EffectManager.PlayEffect(_skillEffectHandle, _killRange, GamePlayer.Instance.CurrentRole.RoleTransform.position);
        // Runs on CoroutineProxy rather than on this object.
        CoroutineProxy.GetInstance().StartCoroutine(PlayDeadAnimationOnKillAll());
    }

    IEnumerator PlayDeadAnimationOnKillAll()
    {
        // time for player to see
        float delay = 0.33f;
        // Waits about 0.33 of frame-time so the sweep is visible before the bomb piece appears.
        while (delay > 0)
        {
            yield return null;
            delay -= Time.deltaTime;
        }


        GameObject bombPiece = PieceManager.DropPiece(_petObject.transform.position,
            GamePlayer.Instance.CurrentRole.ID,
            PieceManager.PieceType.PTBomb, 1);
        // Forces the dropped piece's animation to the bomb node from its start.
        DAnimationController animator = bombPiece.GetComponent<DAnimationController>();
        animator.ForceToNode(DCharacterState.AniBomb, 0f);
    }

    /// <summary>
    /// Handles every node of one entity type in range; nodes without an entity component are
    /// skipped.
    /// </summary>
    private void KillOneTypeMonster(Vector3 rolePosition, RESINFO.EntityType eType)
    {
        foreach (
            var node in LevelEntityAuxData.IterateNodesInRange(rolePosition,
                _killRange,
                eType,
                false))
        {
            var entity = node.EntityCpt;

            if (entity == null)
            {
                continue;
            }

            switch (entity.EtyType)
            {
                case RESINFO.EntityType.NormalMonster:
                    FrameIdContainer boss = LevelManager.BossContainer;
                    // Bosses are skipped; other monsters get hatred toward the current role equal
                    // to their current HP.
                    bool isBoss = (boss != null && boss.IsTarget(node.entityInstanceID));
                    if (!isBoss)
                    {
                        MonsterController controller =
                            node.EntityCpt.GetComponentInChildren<MonsterController>();
                        if (controller != null)
                        {
                            controller.AddHatred(GamePlayer.Instance.CurrentRole, controller._hp);
                        }
                    }
                    break;
                case RESINFO.EntityType.Placement:
                    BoomController boomController = entity.GetComponent<BoomController>();
                    if (boomController != null)
                    {
                        // Placements and damage items are force-killed only if they have a
                        // BoomController and are still alive.
                        if (entity.IsAlive())
                        {
                            entity.ForceKill(GamePlayer.Instance.CurrentRole);
                        }
                    }
                    break;
                case RESINFO.EntityType.DamgeItem:
                    BoomController trapController = entity.GetComponent<BoomController>();
                    if (trapController != null)
                    {
                        if (entity.IsAlive())
                        {
                            entity.ForceKill(GamePlayer.Instance.CurrentRole);
                        }
                    }
                    break;
            }
        }
    }
}
