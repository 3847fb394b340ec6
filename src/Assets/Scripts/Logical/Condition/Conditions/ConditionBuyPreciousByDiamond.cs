/*
 * A Condition subclass that copies the saved diamond precious-purchase count into CurrentProgress
 * when an item is given. HandleEvent receives the coin info spent and the award info gained.
 */
using Protocol;
namespace Assets.Scripts.Logical.Condition.Conditions
{
    public class ConditionBuyPreciousByDiamond : Condition
    {
        public ConditionBuyPreciousByDiamond()
        {
        }

        public override void Initialize(RESINFO.ResCond resCond, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
            if (arg != null)
            {
                CurrentProgress = arg.stCond.stBuyPreciousBuyDiamondCnt.dwCnt;
            }
        }

        public override void Uninitialize()
        {
        }

        private void HandleEvent(CSDT_COIN_INFO costinfo, CSDT_AWARD_INFO awarddata)
        {
        }
    }
}
