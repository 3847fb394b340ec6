/*
 * A role ability in the global namespace, derived from RoleAbilityAction by its full name. It
 * counts monsters killed and times triggered, both as IntCrypto, and keeps a kill distance as
 * FloatCrypto. It tracks three effects by uint handle, keeps a shield-active flag and a list of
 * flying GameObjects, and has separate private handlers for a monster kill and for the role being
 * hurt by a monster.
 */
using System.Collections.Generic;
using Assets.Scripts.Common.Security.BaseDataTypes;
using UnityEngine;
using Assets.Scripts.GameSystem;

//浓缩血浆
public class CondenseBlood : Assets.Scripts.Logical.Player.Ability.RoleAbilityAction
{
    private const string SkillActiveExploreEffectName = "DynamicPrefabs/Effects/LOD/ef_ty_baoqi_1200";
    private const string SkillShieldLoopName = "DynamicPrefabs/Effects/LOD/ef_va_hudun01_loop";
    private const string SkillShieldExplodeName = "DynamicPrefabs/Effects/LOD/ef_va_hudun02_loop";

    private uint _skillActiveExploreEffectHandle;
    private uint _skillShieldLoopHandle;
    private uint _skillShieldExplodeHandle;
    private Transform _skillShieldLoopEffect;
    private Transform _roleTrans;

    private IntCrypto _monsterKilled;
    private IntCrypto _triggerTimes;
    private FloatCrypto _killDis;

    private const float FlyTime = 1.0f;

    private bool _shieldActived = false;
    /// <summary>
    /// The readonly field fixes only the list reference, created once with the object; its contents
    /// can still be added to and cleared.
    /// </summary>
    private readonly List<GameObject> _flyList = new List<GameObject>();

    public override void PreLoadResource()
    {
    }

    public override void ClearResource()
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

    /// <summary>
    /// The second parameter is named monster, matching the object argument of OnMonsterKilled.
    /// </summary>
    protected void OnRoleEvent(Assets.Scripts.Logical.Player.RoleEvent.EventType e, object monster, ref bool handled)
    {

    }

    private void OnMonsterKilled(object monster)
    {
    }

    private void OnRoleHurtByMonster()
    {
    }

    public override void Stop( bool clearResource )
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

    private void ShieldGenerateDone()
    {
    }

    private void DoUpdateObjects()
    {
    }

    public void OnReachDestination()
    {
    }
}
