/*
 * Declares an extra-HP ability as a RoleAbilityAction. It has constants for a fly effect path, a
 * fly time of 1 and a max-HP increase time of 0.5. Its fields cover the fly effect, its start
 * time, and the target, delta and current max HP along with the increase start time. A level-start
 * handler, a fly routine and three coroutines sit beside the resource hooks, Start, Stop and the
 * state overrides.
 */
using System.Collections;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Player.Ability;
using Assets.Scripts.UI;
using UnityEngine;

public class ExtraHp : RoleAbilityAction
{
    private const string FlyEffectName = "DynamicPrefabs/Effects/Common/ef_ali_xuetiao_001";

    private const float HpBottleFlyTime = 1f;

    private const float IncreasingMaxHpTime = 0.5f;

    private Transform _flyEffect;

    private uint _flyEffectHandle;

    private float _startFlyTime;

    private bool _extraHpAdd;

    /// <summary>
    /// The target, delta and current max HP are plain floats, separate from the flag that records
    /// whether the extra HP was added.
    /// </summary>
    private float _targetMaxHp;

    private float _deltaMaxHp;

    private float _currentMaxHp;

    private float _increasingStartTime;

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

    private void ThroughLevelStartEventHandler()
    {
    }

    private IEnumerator RecycleEffectTimer()
    {
        // As an iterator, this yields null once and then finishes, so under a coroutine runner it
        // ends one frame after it starts.
        yield return null;
    }

    private void StartHpEffectFly()
    {
    }

    private IEnumerator WaitAniPlayFinished()
    {
        // Same single-frame yield pattern as RecycleEffectTimer and DelayAdd.
        yield return null;
    }

    private void MovingFlyEffect()
    {
	}
    
    private IEnumerator DelayAdd()
    {
        yield return null;
    }

    #region State Implement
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
    #endregion
}
