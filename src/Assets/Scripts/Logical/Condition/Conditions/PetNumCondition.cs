/*
 * A Condition subclass with an OnAddPet callback that receives a RolePet, a CheckState step, and
 * Initialize and Uninitialize overrides.
 */
using Assets.Scripts.Logical.Pet;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class PetNumCondition : Condition
    {
        public PetNumCondition()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }
        private void OnAddPet(RolePet pet)
        {
        }

        private void CheckState()
        {
        }
    }
}
