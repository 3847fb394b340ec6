/*
 * A Condition subclass that counts purchases of one material. Initialize reads the saved count and
 * the material ID from the condition item, and HandleEvent receives a material ID and a quantity.
 */
using Assets.Scripts.Logical.Award;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionBuyMaterialCount : Condition
    {
        private byte _materialID;

        public ConditionBuyMaterialCount()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stBuyMaterialCnt.dwCnt;
                // The byte cast keeps only the low 8 bits, so a dwID of 300 becomes 44.
                _materialID = (byte)arg.stCond.stBuyMaterialCnt.dwID;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(byte matid, uint num)
        {
        }
    }
}
