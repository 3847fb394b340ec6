/*
 * Reads two rows for through levels: an award row with a sequence number and two awards for each
 * of one, two and three stars, and an entity swap row with a sequence and source and target entity
 * IDs. The award row's construct creates all six award objects, which load reads in one-star,
 * two-star, three-star order. Each load ends at the first failed read.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    public class ResThroughLevelAward : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// Unsigned and stored as read; load itself enforces no range on it.
        /// </summary>
        public uint dwSequence;              // 1-8
        public ResAward[] astOneStarAward = new ResAward[2];
        public ResAward[] astTwoStarAward = new ResAward[2];
        public ResAward[] astThreeStarAward = new ResAward[2];

        public TdrError.ErrorType construct()
        {
            // Only new ResAward() is used; ResAward's own construct is not called here.
            for (int i = 0; i < this.astOneStarAward.Length; i++)
            {
                this.astOneStarAward[i] = new ResAward();
            }
            for (int i = 0; i < this.astTwoStarAward.Length; i++)
            {
                this.astTwoStarAward[i] = new ResAward();
            }
            for (int i = 0; i < this.astThreeStarAward.Length; i++)
            {
                this.astThreeStarAward[i] = new ResAward();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwSequence);
            // Six awards in all, two per star tier; a failure in a one-star award skips both
            // higher tiers.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astOneStarAward.Length; i++)
            {
                ret = this.astOneStarAward[i].load(ref srcBuf, cutVer);
            }
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astTwoStarAward.Length; i++)
            {
                ret = this.astTwoStarAward[i].load(ref srcBuf, cutVer);
            }
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astThreeStarAward.Length; i++)
            {
                ret = this.astThreeStarAward[i].load(ref srcBuf, cutVer);
            }
            return ret;
        }
    }

    public class ResThroughChgEntity : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwSequence;
        /// <summary>
        /// Source and target entity IDs follow the sequence in that order.
        /// </summary>
        public uint dwSrcEntityResID;
        public uint dwDestEntityResID;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwSequence);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwSrcEntityResID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwDestEntityResID);
            return ret;
        }
    }
}
