/*
 * Reads a CSDT_AWARD_INFO whose bType chooses which member of stAwardItem holds the award.
 * GetAwardNum and GetAwardItemID read the count or the ID of the given thing from that member
 * alone. AddUnlockGainTips appends an NPC text pair to TipsProxy's list of unlocked-gain tips.
 */
using Assets.Scripts.Common;
using Protocol;

namespace Assets.Scripts.Logical.Award
{
    public partial class AwardProcessor
    {
        /// <summary>
        /// How many the award gives: the count that its type's item holds.
        /// </summary>
        public static int GetAwardNum(CSDT_AWARD_INFO award)
        {
            CSDT_AWARD_ITEM item = award.stAwardItem;
            // Only the member that bType names is read. For example, bType CS_AWARD_MONEY with
            // dwMoneyNum 500 gives 500, and stAwardProp is ignored.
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
                // Types not listed here, among them pets, roles and precious items, count as one.
                default:
                    return 1;
            }
        }

        /// <summary>
        /// The ID of the thing that the award gives; 0 for currencies, hearts and experience.
        /// </summary>
        public static uint GetAwardItemID(CSDT_AWARD_INFO award)
        {
            CSDT_AWARD_ITEM item = award.stAwardItem;
            switch ((MGROUP_CS_AWARD_TYPE)award.bType)
            {
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_PROP:
                    return item.stAwardProp.dwPropID;
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_PRECIOUS:
                    // The byte IDs of precious items, pets, roles and materials widen to uint
                    // unchanged.
                    return item.stAwardPrecious.stPrecious.bPreciousID;
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_PET:
                    return item.stAwardPet.stPetGet.bPetID;
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_ROLE:
                    return item.stAwardRole.stRoleGet.bRoleID;
                case MGROUP_CS_AWARD_TYPE.CS_AWARD_MATERIAL:
                    return item.stAwardMaterial.stMaterial.bID;
                // Money, diamonds, hearts, experience, pet chips and precious chips land here and
                // give 0, as does any unknown type.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The player confirmed the unlock notice: its NPC text joins the tips of unlocked gains.
        /// </summary>
        private void AddUnlockGainTips(ParamPair<string, string> npcInfo)
        {
            // Entries are only appended, so adding the same NPC text twice lists it twice.
            Singleton<TipsProxy>.Instance.UnlockGainTips.Add(npcInfo);
        }
    }
}
