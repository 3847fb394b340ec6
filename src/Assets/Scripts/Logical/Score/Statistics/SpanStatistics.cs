/*
 * Measures spans between a start and a later point by holding a start time and a started flag, a
 * DigitStatistics for the recorded numbers, and a caller-supplied delegate that returns a uint
 * value. SetParam supplies the manager, the delegate and up to four attribute keys, and Start and
 * Reset manage the span state.
 */
namespace Assets.Scripts.Logical.Score.Statistics
{
    using Protocol;

    public class SpanStatistics
    {
        /// <summary>
        /// Supplies the uint value to record; SetParam stores it in _getNumFunc.
        /// </summary>
        public delegate uint DelegateGetNum();

        private readonly DigitStatistics _numStatistics;
        private DelegateGetNum _getNumFunc;
        private bool _hasStart;
        private float _startTime;

        public SpanStatistics()
        {
        }

        public void Reset()
        {
        }

        /// <summary>
        /// Only timesType is required; the duration, min and max keys default to ATTR_INVALID_ID
        /// when omitted.
        /// </summary>
        public void SetParam(LevelStatisticsManager statistics, DelegateGetNum getNumFunc, MGROUP_CS_LEVELBASEATTRTYPE timesType, MGROUP_CS_LEVELBASEATTRTYPE durationType = MGROUP_CS_LEVELBASEATTRTYPE.ATTR_INVALID_ID, MGROUP_CS_LEVELBASEATTRTYPE minDurationType = MGROUP_CS_LEVELBASEATTRTYPE.ATTR_INVALID_ID, MGROUP_CS_LEVELBASEATTRTYPE maxDurationType = MGROUP_CS_LEVELBASEATTRTYPE.ATTR_INVALID_ID)
        {
        }

        public void Start()
        {
        }
    }
}
