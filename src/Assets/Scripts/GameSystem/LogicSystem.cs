namespace Assets.Scripts.GameSystem
{
    public static class LogicSystem
    {
        /// <summary>
        /// Starts the game over once the connection to the server is lost for good.
        /// </summary>
        public static void RestartAfterDisconnect()
        {
            Boot.GetInstance().ApplicationRestart();
        }
    }
}
