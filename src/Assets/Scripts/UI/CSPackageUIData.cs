using System.Collections.Generic;
using Assets.Scripts.Logical.Award;
using Protocol;

namespace Assets.Scripts.UI
{
    /// <summary>
    /// What the player got from a server package, as the hall shows it.
    /// </summary>
    public class CSPackageUIData
    {
        public MGROUP_CS_GET_RESULT ResultType;

        public List<AwardProcessor.AwardData> NewPresentList;

        public CSPackageUIData()
        {
            NewPresentList = new List<AwardProcessor.AwardData>();
        }

        /// <summary>
        /// One present: the award's type and the amount its item holds.
        /// </summary>
        public CSPackageUIData(CSDT_AWARD_INFO award) : this()
        {
            ResultType = MGROUP_CS_GET_RESULT.CS_GET_RESULT_SUCESS;
            AwardProcessor.AwardData present = new AwardProcessor.AwardData();
            present.AwardType = (MGROUP_CS_AWARD_TYPE)award.bType;
            present.Num = GetAwardNum(award);
            present.Obj = award;
            NewPresentList.Add(present);
        }

        private static int GetAwardNum(CSDT_AWARD_INFO award)
        {
            CSDT_AWARD_ITEM item = award.stAwardItem;
            switch ((MGROUP_CS_AWARD_TYPE)award.bType)
            {
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_PROP:
                    return item.stAwardProp.wNum;
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_MONEY:
                    return (int)item.stAwardMoney.dwMoneyNum;
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_DIAMOND:
                    return item.stAwardDiamond.wNum;
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_HEART:
                    return item.stAwardHeart.wNum;
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_EXP:
                    return (int)item.stAwardExp.dwExp;
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_MATERIAL:
                    return (int)item.stAwardMaterial.stMaterial.dwCount;
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_PETCHIP:
                    return item.stAwardPetChip.wCnt;
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_PRECIOUSCHIP:
                    return item.stAwardPreciousChip.wCnt;
                default:
                    return 1;
            }
        }
    }
}
