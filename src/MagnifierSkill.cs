using System.Collections;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.UI;
using UnityEngine;

/// <summary>
/// Pet skill created for SkillEffect.Magnifier. It holds a pet Z displacement of 0.5 and an aiming
/// effect object, with Initialize, Uninitialize and two coroutines.
/// </summary>
public class MagnifierSkill : PetSkill
{
    /// <summary>
    /// Starts at 0.5 in the protected float type.
    /// </summary>
    private FloatCrypto _petZDisp = new FloatCrypto(0.5f);
	private GameObject _aimingEffect;
	
	public override void Initialize(RolePet pet, PetSkillDesc desc)
	{
	}

	public override void Uninitialize()
	{
	}

	private IEnumerator WaitAniPlayFinished()
	{
        yield return null;
		
	}

	/// <summary>
	/// Unlike the matching handler in LockHp, this level-start handler is an iterator, so it runs
	/// as a coroutine.
	/// </summary>
	private IEnumerator ThroughLevelStartEventHandler()
	{
        yield return null;
	}
}
