/*
 * Holds the state of a timer tied to one RankListItem. Start takes the item with a begin time,
 * Stop takes an optional destroy flag, and OnCoolDownTimer is its private tick.
 */
using UnityEngine;
namespace Assets.UIRawResources.Script.Hall.Rank
{
    public class HeartTimer
    {
        /// <summary>
        /// Static, so one value is shared by every HeartTimer instance.
        /// </summary>
        public static uint ShowTimerTime = 0;

        private RankListItem _rankListItem;

        private long _timeBegin;

        private long _lastShowTime;

        public void SetShowTimerTime(long timeShow)
        {
        }

        public void Start(RankListItem item, long timeBegin)
        {
        }

        public void Stop(bool bDestroy = false)
        {
        }

        private void OnCoolDownTimer()
        {
        }
    }
}
