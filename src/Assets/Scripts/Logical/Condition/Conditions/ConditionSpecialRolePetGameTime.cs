/*
 * A Condition subclass tied to one role and one pet. Initialize reads the saved play count plus
 * both IDs from the condition item, and a parameterless HandleEvent sits alongside.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionSpecialRolePetGameTime : Condition
    {
        private byte _roleID;
        private byte _petID;

        public ConditionSpecialRolePetGameTime()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            // With a null arg, neither the progress nor the IDs are set, so the IDs keep what they
            // held (0 on a new instance).
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stSpecialRolePetPlayGamesCnt.dwCnt;
                _roleID = arg.stCond.stSpecialRolePetPlayGamesCnt.bRoleID;
                _petID = arg.stCond.stSpecialRolePetPlayGamesCnt.bPetID;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent()
        {
        }
    }
}
