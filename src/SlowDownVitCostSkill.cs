using Assets.Scripts.Goods;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Player.RoleEvent;
using UnityEngine;

public class SlowDownVitCostSkill : PetSkill
{

    public override void Initialize(RolePet pet, PetSkillDesc desc)
    {
    }
    
    private void ApplySkillEffect()
    {
    }
    
    public override void OnRelayDone()
    {
    }
}
