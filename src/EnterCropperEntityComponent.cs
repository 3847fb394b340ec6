/*
 * An entity component with its own state machine built in ConstructFsm, plus handlers for going
 * from Initialize to Idle and from Idle to destroy.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using UnityEngine;
using Object = System.Object;

public class EnterCropperEntityComponent : EntityComponent
{      
    protected override void ConstructFsm()
    {
    }

    protected void Initialize2Idle(Object userData)
    {
    }

    protected void Idle2Destroy(Object userData)
    {
    }
}
