/*
 * A Condition subclass keyed on a uint precious ID, with two handlers and a CheckState step. One
 * handler takes an added precious: its hold info, the add type and the coin cost. The other takes
 * an upgrade: the hold info, the old level, a success flag and the active value.
 */
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Assets.Scripts.Logical.Precious;
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionPreciousLevel : Condition
    {
        private uint _preciousID;

        public ConditionPreciousLevel()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void HandleEventAddPrecious(PreciousHoldInfo info, PreciousManager.AddPreciousType addtype, CSDT_COIN_INFO costInfo)
        {
        }

        private void HandleEvent(PreciousHoldInfo holdinfo, ushort oldlevel, bool success, int activevalue)
        {
        }

        private void CheckState()
        {
        }
    }
}
