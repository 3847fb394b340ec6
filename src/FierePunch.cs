/*
 * Declares the fire punch ability as a RoleAbilityAction. It holds a cooldown interval, a trigger
 * probability, a super punch box object and transform, the last active time and an effect handle.
 * A monster-killed event handler, a punch-effect emitter and a delayed punch-box shutdown
 * coroutine sit beside the base overrides.
 */
using System.Collections.Generic;
using Assets.Scripts.Common.Security.BaseDataTypes;
using UnityEngine;
using System.Collections;
using Assets.Scripts.Logical.Player.Ability;
using static Assets.Scripts.Logical.Player.RoleEvent;
using EventType = Assets.Scripts.Logical.Player.RoleEvent.EventType;

public class FierePunch : RoleAbilityAction
{
    /// <summary>
    /// SuperPunch uses the same path as its SkillAnimationEffectName2.
    /// </summary>
    private const string SkillAnimationEffectName = "DynamicPrefabs/Effects/LOD/ef_br_skill04_1_0800";

    private FloatCrypto _coolDownInterval;
    
    private IntCrypto _triggerFiereProb; // probability to trigger fire punch after kill a monster

    private GameObject _superPunchBox;

    private FloatCrypto _lastActiveTime;

    private uint _skillAnimationEffectHandle;

    private Transform _superPunchTransform;
    
    private Texture2D _skillKillTexture;

    public override void PreLoadResource()
    {
    }

    private void EmitPunchEffect(uint handle, Transform parent)
    {
    }

    public override void ClearResource()
    {
    }

    public override void Start()
    {
        
    }

    /// <summary>
    /// Matches the role event handler shape: the event type, the killed monster as an object, and a
    /// ref handled flag the handler can write back.
    /// </summary>
    protected void OnMonsterKilled(EventType e, object monster, ref bool handled)
    {
    }

    private IEnumerator Delay2ShutdownPunchBox()
    {
        // Yields null once, so when it runs as a coroutine it finishes on the following frame.
        yield return null;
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
