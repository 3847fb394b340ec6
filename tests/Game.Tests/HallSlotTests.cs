using Assets.UIRawResources.Script.Hall.Heart;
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
    
        [Fact]
        public void HeartsBarLaysOutTheSlotsForAnAddedOrSpentHeart()
        {
            GameHost.Boot();
            var bar = new GameObject("Heartbar");
            var face = new HeartbarFace { HeartSprites = new UISprite[2] };
            for (int g = 0; g < 2; g++)
            {
                var group = Child(bar, "Group" + g);
                for (int i = 0; i < 3; i++)
                {
                    var heart = Child(group, "Heart" + i).AddComponent<UISprite>();
                    heart.height = 40;
                    heart.transform.localPosition = new Vector3(i * 50, 10, 0);
                    heart.transform.localScale = Vector3.one * (1 + i);
                }
                face.HeartSprites[g] = group.transform.GetChild(0).GetComponent<UISprite>();
            }

            face.UpdateHeart(1, true);
            var added = bar.transform.GetChild(0);
            Assert.True(added.gameObject.activeSelf);
            Assert.False(bar.transform.GetChild(1).gameObject.activeSelf);
            Assert.Equal(Vector3.zero, added.GetChild(0).localPosition);
            Assert.Equal(3f, added.GetChild(1).localScale.x);

            face.UpdateHeart(1, false);
            var spent = bar.transform.GetChild(1);
            Assert.True(spent.gameObject.activeSelf);
            Assert.False(added.gameObject.activeSelf);
            Assert.Equal(new Vector3(100, -30, 0), spent.GetChild(1).localPosition);
        }
    }
}
