using Protocol;
using UnityEngine;

namespace Logic
{
    /// <summary>
    /// The operation log: one line per player action, with the screen it happened on.
    /// </summary>
    public static class TLog
    {
        public static void Log(GAME_PROTOCOL type, string state, string message)
        {
            Debug.Log(string.Format("[TLog] {0}|{1}|{2}", type, state, message));
        }
    }
}
