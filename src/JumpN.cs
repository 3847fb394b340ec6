/*
 * Declares the JumpN ability as a RoleAbilityAction. It has the resource hooks, a Dispose
 * override, Start, Pause, Resume and the four state-transition overrides. It declares no fields
 * and no Stop override.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Player.Ability;
using UnityEngine;
using Assets.Scripts.UI;

/// <summary>
/// jump over n pillars, n equals dColdTimeSeq
/// </summary>
public class JumpN : RoleAbilityAction
{
    public override void PreLoadResource()
    {
    }

    public override void ClearResource()
    {
    }

    /// <summary>
    /// This class overrides Dispose; the other abilities here do not.
    /// </summary>
    public override void Dispose()
    {
    }

    public override void Start()
    {
    }

    public override void Pause()
    {
    }

    public override void Resume()
    {
    }

    protected override void Init2ColdDown(object userData)
    {
    }

    protected override void Init2Active(object userData)
    {
    }

    protected override void Active2ColdDown(object usrData)
    {
    }

    protected override void ColdDown2Active(object usrData)
    {
    }
}
