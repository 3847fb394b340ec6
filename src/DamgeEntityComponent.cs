/*
 * Entity component with a handler from Idle to Attack, a virtual god-kill destroy handler that
 * subclasses can override, and its own override of the base Recycle.
 */
using System;
using Assets.Scripts.Logical.Character.Config;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using UnityEngine;
using Object = System.Object;

public class DamgeEntityComponent : EntityComponent
{
    protected override void ConstructFsm()
    {
    }

    protected void Idle2Attack(Object userData)
    {
    }

    protected virtual void Idle2GodKillDestroy(Object userData)
    {
    }

    public void FlyToOutViewRotate()
    {
    }

    protected void HideModelGo()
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
}
