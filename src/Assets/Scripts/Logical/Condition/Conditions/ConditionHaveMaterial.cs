/*
 * A Condition subclass that keeps a byte material ID. Its HandleEvent receives a material ID with
 * source and destination counts, and it also has a CheckState step and Initialize and Uninitialize
 * overrides.
 */
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.GameModule.LevelEntity;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionHaveMaterial : Condition
    {
        private byte _materialID;

        public ConditionHaveMaterial()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(byte matid, uint srcnum, uint dstnum)
        {
        }
        
        private void CheckState()
        {
        }
    }
}
