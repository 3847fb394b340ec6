/*
 * Binds to one statistics manager and one base attribute type through SetParam, and RecordNum then
 * receives values for that attribute. Until SetParam runs, the manager is null and the type holds
 * its default.
 */
using Protocol;

namespace Assets.Scripts.Logical.Score.Statistics
{
    public class TotalNumStatistics
    {
        private LevelStatisticsManager _statistics;
        private MGROUP_CS_LEVELBASEATTRTYPE _totalType;
        public TotalNumStatistics()
        {
            
        }

        public void SetParam(LevelStatisticsManager mgr, MGROUP_CS_LEVELBASEATTRTYPE type)
        {
        }

        public void RecordNum(uint num)
        {
        }
    }
}
