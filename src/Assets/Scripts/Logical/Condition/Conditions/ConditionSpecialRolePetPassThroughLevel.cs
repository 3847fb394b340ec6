/*
 * A Condition subclass that keeps a byte role ID, a byte pet ID and a uint through-level ID, with
 * Initialize and Uninitialize overrides and a parameterless HandleEvent.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionSpecialRolePetPassThroughLevel : Condition
    {
        private byte _roleID;
        private byte _petID;
        private uint _throughLevelID;

        public ConditionSpecialRolePetPassThroughLevel()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent()
        {
        }
    }
}
