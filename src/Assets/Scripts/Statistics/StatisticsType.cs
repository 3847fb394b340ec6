/*
 * Statistics categories in hex; apart from None each is one bit, so they combine, and 0x010 equals
 * 16.
 */
using UnityEngine;

namespace Assets.Scripts.Statistics
{
    public enum StatisticsType
    {
        StatisticsTypeNone = 0x00,
        StatisticsTypeDeviceInfo = 0x02,
        StatisticsTypeLoginStatus = 0x04,
        StatisticsTypeNetworkStatus = 0x08,
        StatisticsTypeGameStatus = 0x010,
    }
}
