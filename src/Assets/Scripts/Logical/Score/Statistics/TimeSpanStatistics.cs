/*
 * Tracks timed durations with a start time and a started flag, feeding a DigitStatistics, with an
 * int time parameter set through SetParam. Start begins a span and can skip counting the times;
 * Reset clears the span state.
 */
namespace Assets.Scripts.Logical.Score.Statistics
{
    using Protocol;
    using UnityEngine;

    public class TimeSpanStatistics
    {
        private readonly DigitStatistics _numStatistics;
        private bool _hasStart;
        private float _startTime;
        /// <summary>
        /// Set through SetParam, where it defaults to 1 when the caller omits it.
        /// </summary>
        private int _timeParam;

        public TimeSpanStatistics()
        {
        }

        public void Reset()
        {
        }

        public void SetParam(LevelStatisticsManager statistics, MGROUP_CS_LEVELBASEATTRTYPE timesType, MGROUP_CS_LEVELBASEATTRTYPE durationType = MGROUP_CS_LEVELBASEATTRTYPE.ATTR_INVALID_ID, MGROUP_CS_LEVELBASEATTRTYPE minDurationType = MGROUP_CS_LEVELBASEATTRTYPE.ATTR_INVALID_ID, MGROUP_CS_LEVELBASEATTRTYPE maxDurationType = MGROUP_CS_LEVELBASEATTRTYPE.ATTR_INVALID_ID, int timeParam = 1)
        {
        }

        /// <summary>
        /// isRecordTimes defaults to true, so a plain Start() call also asks for the times count to
        /// be recorded.
        /// </summary>
        public void Start(bool isRecordTimes = true)
        {
        }
    }
}
