/*
 * Internal, since no access modifier is given: statistics processors set up, report, and react to
 * login results, game state changes and pausing.
 */
using Common;

namespace Assets.Scripts.Statistics
{
    interface IStatisticsProcessor
    {
        void InitProcessor();
        void ReportStatistics();

        void OnUserLogin(bool success, WgPlatform.AuthorRet ret);
        void OnGameStateChange(string oldState, string newState);
        void OnGamePause(bool pause);
    }
}
