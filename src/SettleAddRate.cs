/*
 * A role ability whose settle type selects one of money, experience or score; it also keeps the
 * role's transform and a static radius fixed at 0.
 */
using UnityEngine;
using Assets.Scripts.Logical.Score;

public class SettleAddRate : Assets.Scripts.Logical.Player.Ability.RoleAbilityAction
{
    /// <summary>
    /// The values are unnumbered, so Money is 0, Exp is 1 and Score is 2.
    /// </summary>
    public enum SettleAddRateType
    {
        Money,
        Exp,
        Score,
    }
    private SettleAddRateType _settleAddRateType;
    private UnityEngine.Transform _roleTrans;

    private static readonly int ChangeRadius = 0;

    public override void PreLoadResource()
    {
    }

    public override void ClearResource()
    {
    }

    public override void Start()
    {
    }

    public override void Stop(bool clearResource)
    {
        
    }

    protected override void Init2ColdDown(object usrData)
    {

    }

    private void Activing()
    {
    }

    protected override void Init2Active(object usrData)
    {
    }

    protected override void Active2ColdDown(object usrData)
    {
    }

    protected override void ColdDown2Active(object usrData)
    {

    }
}
