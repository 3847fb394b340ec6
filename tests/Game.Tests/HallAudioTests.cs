using System.Collections.Generic;
using Assets.Scripts.Logical.Audio;
using Assets.UIRawResources.Script.Core;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// UI sounds. No UI sound table ships, so every sound type is unknown.
    /// </summary>
    public class HallAudioTests
    {
        [Fact]
        public void AnUnknownUISoundLogsTheErrorAndPlaysNothing()
        {
            GameHost.Boot();
            UIAudioControl.Instance.Load();
            var log = new List<string>();
            Application.LogCallback listen = (message, stack, type) => log.Add(message);
            Application.logMessageReceived += listen;
            UIAudioControl.Instance.PlaySound(UIAudioControl.UISoundType.NormalButton);
            Application.logMessageReceived -= listen;

            Assert.Contains("UI SoundType missing:NormalButton", log);
            Assert.DoesNotContain(AudioManager.Instance.GetComponents<AudioSource>(), s => s.isPlaying);
        }
    }
}
