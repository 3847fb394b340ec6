/*
 * ConditionFactory builds this condition for CS_COND_ANY_PET_LEVEL. It keeps a pet level and a pet
 * id, receives a pet id in HandleEvent, and has a CheckState step beside its Initialize and
 * Uninitialize overrides.
 */
using Protocol;
using Assets.Scripts.Logical.ComSkill;
using UnityEngine;
using Assets.Scripts.Logical.Condition;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Framework;

namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class AnyPetLevelCondition : Condition
    {
        private int _petLevel;
        private uint _petID;
        public AnyPetLevelCondition()
        {
        }
        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }
        private void HandleEvent(uint petid)
        {
        }
        public override void Uninitialize()
        {
        }
        private void CheckState()
        {
        }
    }
}
