/*
 * Monster component for a flying item, with its own fly speed and a breakable flag set through the
 * write-only Breakable property. It overrides ConstructFsm, Destruct and the god-kill destroy
 * handler, and adds handlers for going from Initialize to Attack and for attacking.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using UnityEngine;
using Object = System.Object;

public class FlyItemEntityComponent : MonsterEntityComponent
{
    public float FlySpeed;
    private bool _breakable;

    public bool Breakable
    {
        set { _breakable = value; }
    }

    protected void Update()
    {
      
    }

    protected override void ConstructFsm()
    {
    }

    protected override void Destruct()
    {
    
    }   

    protected void Initialize2Attack(object userData)
    {
    }

    protected void Attacking(object userData)
    {

    }  
     
    /// <summary>
    /// Overrides the virtual handler declared in MonsterEntityComponent.
    /// </summary>
    protected override void Idle2GodKillDestroy(Object userData)
    {
     
    }
}
