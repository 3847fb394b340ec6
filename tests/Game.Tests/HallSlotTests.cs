using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Friend help, heart and mail slots and dialogs.
    /// </summary>
    public class HallSlotTests
    {
        static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go;
        }

        [Fact]
        public void RejectSendHeartButtonsReachTheirCallbacks()
        {
            GameHost.Boot();
            var dialog = new GameObject("RejectSendHeart");
            var reject = dialog.AddComponent<RejectSendHeart>();
            reject.CancelButton = Child(dialog, "Cancel");
            reject.RejectButton = Child(dialog, "Reject");
            int cancelled = 0, rejected = 0;
            reject.CancelDeleg = () => cancelled++;
            reject.RejectDeleg = () => rejected++;
            GameHost.Frames(1);

            UIEventListener.Get(reject.RejectButton).onClick(reject.RejectButton);
            Assert.Equal(1, rejected);
            Assert.Equal(0, cancelled);
            UIEventListener.Get(reject.CancelButton).onClick(reject.CancelButton);
            Assert.Equal(1, cancelled);
        }
    }
}
