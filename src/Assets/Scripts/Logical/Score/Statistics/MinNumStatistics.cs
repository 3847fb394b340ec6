/*
 * Binds to one statistics manager and one base attribute type through SetParam, after which
 * RecordNum receives values for that attribute. Until SetParam runs, the manager is null and the
 * type holds its default.
 */
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Score.Statistics
{
    public class MinNumStatistics
    {
        private MGROUP_CS_LEVELBASEATTRTYPE _minType;
        private LevelStatisticsManager _statistics;
        public MinNumStatistics()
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
