/*
 * The multi-revive ability, a RoleAbilityAction that counts remaining revives. At Start it calls
 * GrabToHighestEventHandler with false. When _multiReviveDataSet is true, that method fetches the
 * role skill revive event and adds RoleSkillReviveEventHandler to it. When called with true and
 * revives remain, it also starts a coroutine that pushes the counter to the UI on the next frame.
 * The remaining methods are the resource hooks, the lifecycle calls and the state overrides.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Player.Ability;
using static Assets.Scripts.Logical.Player.RoleDeathControl;
using static Assets.Scripts.Logical.Player.RoleEvent;
using UnityEngine;
using EventType = Assets.Scripts.Logical.Player.RoleEvent.EventType;

public class MultiRevive : RoleAbilityAction
{
    private const string MultiReviveEffectName = "DynamicPrefabs/Effects/LOD/ef_ali_fuhuo_002";

    private const string MultiReveveSkillFlashEffectName = "DynamicPrefabs/Effects/UI/ui_jingdianjiesuan_0001_1000";

    private const string MultiReviveSkillContinuedEffectName = "DynamicPrefabs/Effects/LOD/ef_ali_fuhuo_001";

    /// <summary>
    /// Revives left, starting at 0 in the protected int type; the counter push checks it.
    /// </summary>
    private IntCrypto _multiReviveCount = new IntCrypto(0);

    private uint _multiReviveEffectHandle;

    private uint _multiReveveSkillFlashEffectHandle;

    private uint _multiReviveSkillContinuedEffectHandle;

    /// <summary>
    /// Registration for the revive event runs only while this flag is true.
    /// </summary>
    private bool _multiReviveDataSet;

    private Transform _multiReviveEffect;

    private Transform _multiReviveContinuedEffect;

    private bool _skillPlayed;

    public override void PreLoadResource()
    {
    }

    public override void ClearResource()
    {
    }

    public override void Start()
    {
        // Passing false runs only the event registration step and skips the counter push.
        GrabToHighestEventHandler(false);
    }

    /// <summary>
    /// Grabs to highest event handler.
    /// </summary>
    /// <param name="isRevive">If set to <c>true</c> is revive.</param>
    private void GrabToHighestEventHandler(bool isRevive)
    {
        if (_multiReviveDataSet)
        {
            // On each call the event is fetched first and the handler added afterward, and both
            // are skipped unless the data flag is set.
            RoleEvent.GetInstance().FetchRoleEvent(EventType.RoleSkillReviveEvent);
            RoleEvent.GetInstance()
                .AddEventHandler<RoleSkillReviveParam>(EventType.RoleSkillReviveEvent, RoleSkillReviveEventHandler);
        }

        // Registration does not depend on isRevive. Only the counter update that follows is
        // limited to revive calls.
        if (!isRevive)
        {
            return;
        }
        // With a revive call and a count of 2, the coroutine starts and the UI later shows 2. With
        // a count of 0, nothing is pushed and the UI keeps its old value.
        if (_multiReviveCount.Value > 0)
        {
            // Runs through the shared CoroutineProxy rather than this object, so it does not
            // depend on this ability having a coroutine runner of its own.
            CoroutineProxy.GetInstance().StartCoroutine(DelayChangeSkillCounter());
        }
    }

    private void RoleSkillReviveEventHandler(RoleSkillReviveParam roleSkillReviveParam)
    {
    }

    private IEnumerator DelayChangeSkillCounter()
    {

        // Waiting one frame delays the UI push until after the caller's work in this frame, and
        // the count is read only after the wait.
        yield return null;
        // The active skill slot index and the multi-revive resource name come from GameConstant,
        // and the value shown is the count as read at this moment.
        Assets.Scripts.Common.UIManager.GetInstance().PushSkillCounter(GameConstant.ActiveSkillSlotIdx, GameConstant.AvatarMultiReviveResName, 2, _multiReviveCount.Value);
    }

    public override void Pause()
    {
    }

    public override void Resume()
    {
    }

    public override void Stop(bool clearResource)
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
