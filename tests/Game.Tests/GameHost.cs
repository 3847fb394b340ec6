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
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
                EngineLoop.RunFrame();
        }
    }
}
