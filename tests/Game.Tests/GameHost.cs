using System.Reflection;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Online;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Boots the game once per test run as run/ does: the Boot object on the Unity stand-in, a few frames.
    /// </summary>
    public static class GameHost
    {
        static bool _booted;

        public static void Boot()
        {
            if (!_booted)
            {
                _booted = true;
                new GameObject("Boot").AddComponent<global::Boot>();
            }
            Frames(3);
            // A serial message that an earlier test left unanswered holds the queue until it times out.
            for (int i = 0; i < 600 && SerialMessageInFlight(); i++)
                EngineLoop.RunFrame();
        }

        static bool SerialMessageInFlight()
        {
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            object queue = typeof(NetworkModule).GetField("_serialMsgQueue", Private).GetValue(NetworkModule.Instance);
            return (bool)typeof(CSMsgQueue).GetField("_isWaitingMsg", Private).GetValue(queue);
        }

        /// <summary>
        /// Boots and connects to the game-server stand-in at the configured address.
        /// </summary>
        public static void Connect()
        {
            Boot();
            NetworkModule.Instance.ConnectGameServer(new LoginConfig().GameServerAddresses[0], null);
            Frames(2);
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
                EngineLoop.RunFrame();
        }
    }
}
