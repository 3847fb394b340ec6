/*
 * Pet skill created for SkillEffect.LockHp. It keeps two effect objects, three effect name strings
 * with matching handles, and handlers for role dying, role revive and level start. A helper sets
 * the current role to one blood, and it overrides OnRelayDone and Uninitialize.
 */
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.UI;
using UnityEngine;
using System.Collections;

public class LockHp : PetSkill
{
    private GameObject _devilBookEffect;
    private GameObject _devilFlyingObjectEffect;
	
	// Effects
	private string _petSkillEffectName;
	/// <summary>
	/// The effect names are instance strings rather than constants, so they hold null until code
	/// assigns them.
	/// </summary>
	private string _bloodBarEffectName;
	private string _heartLockEffectName;

	private uint _petSkillEffectHandle;
    private uint _bloodBarEffectHandle;
    private uint _heartLockEffectHandle;
	
	public override void Initialize(RolePet pet, PetSkillDesc desc)
	{
	}
	
	private void RoleDyingHandler()
	{
	}

    private void RoleReviveHandler()
    {
    }
    
    private void ThroughLevelStartEventHandler()
	{
	}

	/// <summary>
	/// Yields null once, finishing one frame later under a coroutine runner.
	/// </summary>
	private IEnumerator WaitAniPlayFinished()
	{
        yield return null;
	}

	private void SetCurrentRoleOneBlood()
	{
	}

	public override void OnRelayDone()
	{
	}
	
	public override void Uninitialize()
	{
	}
}
