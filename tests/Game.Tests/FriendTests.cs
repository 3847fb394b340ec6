using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Common.LoadModule;
using Assets.Scripts.Logical.Friend;
using Assets.Scripts.Logical.Rank;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class FriendTests
    {
        // A PNG signature and header chunk: all that the engine stand-in reads of an image.
        static string AvatarUrl(string uin)
        {
            byte[] png = { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 0, 40, 0, 0, 0, 40 };
            string path = Path.Combine(Path.GetTempPath(), uin + ".png");
            File.WriteAllBytes(path, png);
            return "file://" + path;
        }

        [Fact]
        public void FriendAvatarComesFromMemoryThenFileThenOneDownload()
        {
            GameHost.Boot();
            FriendImageManager images = FriendImageManager.Instance;
            string run = Guid.NewGuid().ToString("N");
            var got = new List<Texture2D>();

            // A second request while the download runs joins it.
            images.RequestDownloadFriendImage(run + "0", AvatarUrl(run + "0"), (uin, image) => got.Add(image));
            images.LoadFriendImage(run + "0", (uin, image) => got.Add(image));
            GameHost.Frames(1);
            Assert.Equal(2, got.Count);
            Assert.Equal(40, got[0].width);
            Assert.Same(got[0], got[1]);
            Assert.True(File.Exists(PathHelper.FriendInfoFolder + run + "0"));

            images.LoadFriendImage(run + "0", (uin, image) => got.Add(image));
            Assert.Same(got[0], got[2]);

            // Past 30 images the least recently used one leaves memory; it is read back from its file.
            for (int batch = 0; batch < 3; batch++)
            {
                for (int i = 1; i <= 10; i++)
                    images.RequestDownloadFriendImage(run + (batch * 10 + i), AvatarUrl(run + (batch * 10 + i)), (uin, image) => { });
                images.RequestDownloadFriendImage(run + "x", AvatarUrl(run + "x"), (uin, image) => got.Add(image));
                Assert.Null(got[got.Count - 1]);
                GameHost.Frames(1);
            }
            images.LoadFriendImage(run + "0", (uin, image) => got.Add(image));
            int count = got.Count;
            GameHost.Frames(1);
            Assert.Equal(count + 1, got.Count);
            Assert.NotSame(got[0], got[count]);
            Assert.Equal(40, got[count].width);
        }

        [Fact]
        public void RankModelResetClearsThePage()
        {
            GameHost.Boot();
            var model = new RankModel { FristRankIndex = 3, LastRankIndex = 12 };
            model.Reset();
            Assert.Equal(0, model.FristRankIndex);
            Assert.Equal(0, model.LastRankIndex);
        }
    }
}
