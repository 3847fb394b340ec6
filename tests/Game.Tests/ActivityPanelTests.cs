using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Logical.Activity;
using Assets.Scripts.Logical.Award;
using Protocol;
using UnityEngine;
using Xunit;

using static Game.Tests.GameHost;

namespace Game.Tests
{
    /// <summary>
    /// The activity panels: the collect panel's final award icon, the activity centre's finish
    /// count and the active value's mysterious box.
    /// </summary>
    public class ActivityPanelTests
    {
        static UILabel Label(GameObject parent)
        {
            return Child(parent.transform, "Label").AddComponent<UILabel>();
        }

        [Fact]
        public void CollectPanelTakesTheFinalAwardIconFromTheGameTheParametersOrThePictureServer()
        {
            Boot();
            var go = new GameObject("ActivityCollectPanel");
            var icon = Child(Child(Child(go.transform, "FinalAward").transform, "ItemIcon").transform, "IconLabel").AddComponent<UITexture>();
            var panel = go.AddComponent<ActivityCollectPanel>();

            panel.SetSuperAwardIcon(MGROUP_CS_AWARD_TYPE.CS_AWARD_PRECIOUS, "UI/Icon/Precious/3");
            Frames(2);
            Assert.Equal("3", icon.mainTexture.name);

            // Money has a picture in Config/GameParam.txt.
            panel.SetSuperAwardIcon(MGROUP_CS_AWARD_TYPE.CS_AWARD_MONEY, "unused");
            Frames(2);
            Assert.Equal("Money", icon.mainTexture.name);

            // Hearts have none, so the picture server's address is fetched: a PNG 40 wide, 30 high.
            string png = Path.Combine(Path.GetTempPath(), "heart_award.png");
            byte[] head = new byte[24];
            new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }.CopyTo(head, 0);
            head[19] = 40;
            head[23] = 30;
            File.WriteAllBytes(png, head);
            panel.SetSuperAwardIcon(MGROUP_CS_AWARD_TYPE.CS_AWARD_HEART, "file://" + png);
            Frames(3);
            Assert.Equal(40, icon.mainTexture.width);
            Assert.Equal(30, icon.mainTexture.height);
        }

        [Fact]
        public void CenterSlotShowsTheAwardsItsActivityHasReady()
        {
            Boot();
            CSDT_ACTIVITY_LIST list = new CSDT_ACTIVITY_LIST();
            list.bNum = 1;
            list.astActivity = new[] { new CSDT_ACTIVITY() };
            list.astActivity[0].dwID = 7;
            list.astActivity[0].bType = (byte)MGROUP_CS_ACTIVITY_TYPE.CS_LOGIN_ACTIVITY;
            ActivityModule.Instance.RefreshDataBySyncFromSvr(list);

            var go = new GameObject("ActivityCenterSlot");
            var bubbleGo = Child(go.transform, "NumRoot");
            var bubble = bubbleGo.AddComponent<GeneralTipsBubble>();
            bubble.NewNumLabel = Label(bubbleGo);
            bubble.Background = Child(bubbleGo.transform, "Bg").AddComponent<UISprite>();
            var slot = go.AddComponent<ActivityCenterSlot>();
            slot.Index = 7;

            slot.RefreshActivityFinishNum();
            Assert.Equal(0f, bubble.Background.alpha);

            ActivityModule.Instance.GetActivity(7).CanGetAwardFlag = true;
            slot.RefreshActivityFinishNum();
            Assert.Equal("1", bubble.NewNumLabel.text);
            Assert.Equal(1f, bubble.Background.alpha);
        }

        [Fact]
        public void MysteriousBoxShowsTheLotteryAwardInTheChosenBoxAndTheOthersAround()
        {
            Boot();
            var go = new GameObject("ActiveMysteriousBox");
            var boxes = new GameObject[5];
            for (int i = 0; i < 5; i++)
            {
                boxes[i] = Child(go.transform, "Box" + (i + 1));
                Label(boxes[i]);
                Child(boxes[i].transform, "Icon").AddComponent<UITexture>();
                boxes[i].AddComponent<ActiveGiftBox>();
            }
            var mysteriousBox = go.AddComponent<ActiveMysteriousBox>();
            int chosen = -1;
            mysteriousBox.OnBoxChoose = index => chosen = index;

            UIEventListener.Get(boxes[2]).onClick(boxes[2]);
            UIEventListener.Get(boxes[4]).onClick(boxes[4]);
            Assert.Equal(2, chosen);

            var money = new AwardProcessor.AwardData { AwardType = MGROUP_CS_AWARD_TYPE.CS_AWARD_MONEY, Icon = "UI/Icon/Award/3_0", Num = 500 };
            var diamond = new AwardProcessor.AwardData { AwardType = MGROUP_CS_AWARD_TYPE.CS_AWARD_DIAMOND, Icon = "UI/Icon/Award/4_0", Num = 20 };
            var precious = new AwardProcessor.AwardData { AwardType = MGROUP_CS_AWARD_TYPE.CS_AWARD_PRECIOUS, Icon = "UI/Icon/Award/2_5", Num = 1 };
            mysteriousBox.ShowExtractResult(money, new List<AwardProcessor.AwardData> { diamond, precious });
            Frames(2);

            Assert.Equal("500", boxes[2].GetComponentInChildren<UILabel>().text);
            Assert.Equal("3_0", boxes[2].GetComponentInChildren<UITexture>().mainTexture.name);
            Assert.Equal("20", boxes[0].GetComponentInChildren<UILabel>().text);
            Assert.Equal("1", boxes[1].GetComponentInChildren<UILabel>().text);
            Assert.Equal("2_5", boxes[1].GetComponentInChildren<UITexture>().mainTexture.name);
        }
    }
}
