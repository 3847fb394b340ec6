using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using UnityEngine;

/// <summary>
/// Base for pet skills. Subclasses that override Initialize must call this base method, or Pet and
/// SkillDesc stay unset.
/// </summary>
public abstract class PetSkill : MonoBehaviour
{
    /// <summary>
    /// Explicit values start at 1, so each following member is one more than the member before it.
    /// </summary>
    public enum AbilityEarnType
    {
        BlackSoul = 1,            // Black soul live count
        DropToHole,             // Ninjia drop to hole count
        NinjiaRabbitCooldown,   // Ninjia teleport cooldown time
        DropBombDuration,       // Fireman bombs alive time
        Vampire,                //吸血Buff加成时间，每天累积，秒为单位
    }

	protected enum PetSkillState
	{
		SkillNull = 0,
		SkillStart,
		SkillDo,
		SkillEnd
	}
	
	/// <summary>
	/// Starts at SkillNull and only changes when Enable is set.
	/// </summary>
	protected PetSkillState SkillState = PetSkillState.SkillNull;
    
    protected RolePet Pet { get; private set; }
    
    protected PetSkillDesc SkillDesc { get; private set; }

    /// <summary>
    /// The pet's object in play, set by Initialize.
    /// </summary>
    protected GameObject _petObject;

    protected int Parameter1 { get { return SkillDesc.Parameter1; } }

    protected int Parameter2 { get { return SkillDesc.Parameter2; } }

    protected int Parameter3 { get { return SkillDesc.Parameter3; } }

    /// <summary>
    /// The skill table has three number parameters; a fourth comes as its first text parameter.
    /// </summary>
    protected int Parameter4 { get { return int.Parse(SkillDesc.strParam1); } }
    
    private bool _enable;
    /// <summary>
    /// Write-only. Enabling moves the skill to SkillStart. Disabling ends the skill first and then
    /// marks it SkillEnd.
    /// </summary>
    public virtual bool Enable
    {
        set
        {
            _enable = value;
            if (_enable)
            {
                SkillState = PetSkillState.SkillStart;
            }
            else
            {
                // ForceEndSkill runs while the state is still the old one, so overrides can see
                // whether the skill was running.
                ForceEndSkill();
				SkillState = PetSkillState.SkillEnd;
            }
        }
	}

    public virtual void OnRelayDone()
    {
    }

    public virtual void ForceEndSkill()
    {
    }

    public virtual void Initialize(RolePet pet, PetSkillDesc desc)
    {
        Pet = pet;
		SkillDesc = desc;
        _petObject = pet._petObject;
    }

    /// <summary>
    /// Sets up the skill as the pet's combo skill, which starts only when RolePet enables it.
    /// </summary>
    public void InitializeCb(RolePet pet, PetSkillDesc desc)
    {
        Pet = pet;
        SkillDesc = desc;
    }

    public virtual void Uninitialize()
    {
    }

    /// <summary>
    /// Skills that act for the role override this to follow the new one.
    /// </summary>
    public virtual void ChangeMaster(Role newMaster)
    {
    }

    /// <summary>
    /// Gives the voices the roles speak with while the skill is on; the base skill keeps the roles'
    /// own.
    /// </summary>
    public virtual void ReplaceRoleVoice(byte currentRoleAudioId, byte relayRoleAudioId,
        out byte newCurrentRoleAudioId, out byte newRelayRoleAudioId)
    {
        newCurrentRoleAudioId = currentRoleAudioId;
        newRelayRoleAudioId = relayRoleAudioId;
    }
    
    public virtual void SkillUpgraded(uint level)
    {
    }

    public void OnSkillUsed()
    {
        
    }
}
