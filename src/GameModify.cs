/*
 * A role ability that keeps active, cooldown and remaining times as FloatCrypto, a target id as
 * UintCrypto and three source ids. It has private steps to trigger the active phase, run it and
 * trigger cooldown, plus a handler for external experience changes keyed by entity function type.
 */
using UnityEngine;
using Assets.Scripts.Common.Security.BaseDataTypes;
using static Assets.Scripts.Logical.GameModule.LevelEntity.EntityFunction;

public class GameModify : Assets.Scripts.Logical.Player.Ability.RoleAbilityAction
{
    private const string SkillActiveExploreEffectName = "DynamicPrefabs/Effects/LOD/ef_ty_baoqi_1200";
    private const string SkillActiveEffectName = "DynamicPrefabs/Effects/LOD/ef_otaku_buff01_loop";

    /// <summary>
    /// Fixed source ids 1, 3 and 5; readonly fixes the array reference, not its elements.
    /// </summary>
    private readonly uint[] _changSourceIds = new [] {1u, 3u, 5u};
    private FloatCrypto _activingTime;
    private UintCrypto _changeTargetId;
    private FloatCrypto _coldDownTime;
    private FloatCrypto _remainTime;
    private Transform _roleTrans;
    private uint _skillActiveExploreEffectHandle;
    private uint _skillActiveEffectHandle;
    private Transform _skillActiveEffect;

    /// <summary>
    /// Static and readonly, so every instance shares the value 0 and it cannot change after type
    /// initialization.
    /// </summary>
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

    public override void Pause()
    {
    }

    public override void Resume()
    {
    }

    protected override void Init2ColdDown(object usrData)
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

    private void TriggerActive()
    {
    }

    private void Activing()
    {
    }

    private void TriggerColdDown()
    {
    }

    private void OnExpExternalChanged(EntityFunctionType type)
    {
    }
}
