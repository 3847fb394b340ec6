/*
 * Booting the game host must create both the root state machine and the hall's state machine.
 */
using Xunit;

namespace Game.Tests
{
    public class BootTests
    {
        [Fact]
        public void BootStartsTheModules()
        {
            GameHost.Boot();
            Assert.True(Boot.GetInstance().RootStateMachine != null);
            Assert.NotNull(HallUIScene.Instance.HallStateMachine);
        }
    }
}
