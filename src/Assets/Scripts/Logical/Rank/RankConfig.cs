/*
 * Rank configuration holder whose only state is a private array of ResRankIgnoreCost rows.
 */
using Assets.Scripts.Common;
using RESINFO;

namespace Assets.Scripts.Logical.Rank
{
    public class RankConfig
    {
        private ResRankIgnoreCost[] _rankIgnoreData;

        public RankConfig()
        {
        }

        public void Initialize()
        {
        }
    }
}
