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
            present.Num = AwardProcessor.GetAwardNum(award);
            present.Obj = award;
            NewPresentList.Add(present);
        }
    }
}
