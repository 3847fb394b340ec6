/*
 * A Condition subclass that keeps a byte material ID. Its HandleEvent receives a source material
 * ID and count and a destination material ID and count, alongside Initialize and Uninitialize
 * overrides.
 */
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.GameModule.LevelEntity;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionComposeMaterial : Condition
    {
        private byte _materialID;

        public ConditionComposeMaterial()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(byte srcmatid, int srcnum, byte dstmatid, int dstnum)
        {
        }
    }
}
