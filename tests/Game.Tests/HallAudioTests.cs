using Assets.Scripts.Logical.Audio;
using Assets.UIRawResources.Script.Core;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// UI sounds, from the UI sound table that boot loads.
    /// </summary>
    public class HallAudioTests
    {
        [Fact]
        public void AUISoundPlaysItsClipFromTheTables()
        {
            GameHost.Boot();
            UIAudioControl.Instance.PlaySound(UIAudioControl.UISoundType.NormalButton);
            Assert.Contains(AudioManager.Instance.GetComponents<AudioSource>(), s => s.isPlaying && s.clip.name == "NormalButton");
        }
    }
}
