/*
 * Declares a numeric statistics holder that owns a MaxNumStatistics tracker and a MinNumStatistics
 * tracker, and keeps a LevelStatisticsManager reference and four MGROUP_CS_LEVELBASEATTRTYPE keys.
 * SetParam supplies the manager and keys, and three entry points take int values: one for a count
 * of times and two for recorded numbers.
 */
namespace Assets.Scripts.Logical.Score.Statistics
{
    using Protocol;

    public class DigitStatistics
    {
        private readonly MaxNumStatistics maxStatistics;
        private readonly MinNumStatistics minStatistics;
        private MGROUP_CS_LEVELBASEATTRTYPE _maxType;
        private MGROUP_CS_LEVELBASEATTRTYPE _minType;
        private LevelStatisticsManager _statistics;
        private MGROUP_CS_LEVELBASEATTRTYPE _timesType;
        private MGROUP_CS_LEVELBASEATTRTYPE _totalType;

        public DigitStatistics()
        {
        }

        public void OnRecordNum(int num)
        {
        }

        public void OnRecordNumOutOfTimes(int num)
        {
        }

        public void OnRecordTimes(int times)
        {
        }

        /// <summary>
        /// The parameters come in the order times, total, min, max, which differs from the
        /// alphabetical field order, so callers must match this order.
        /// </summary>
        public void SetParam(LevelStatisticsManager mgr, MGROUP_CS_LEVELBASEATTRTYPE timesType, MGROUP_CS_LEVELBASEATTRTYPE totalType, MGROUP_CS_LEVELBASEATTRTYPE minType, MGROUP_CS_LEVELBASEATTRTYPE maxType)
        {
        }
    }
}
