/*
 * Drives the platform layer through the booted game host. It checks the calls that reach the
 * share, update, download and service plugins, and what comes back through WgPlatform's handlers
 * and events. It also reads back the JPEG files written by the snapshot and screen capture
 * helpers, and inspects the FreeType glyph atlas and a set of rendering, animation and UI
 * components, each advanced with GameHost.Frames. Private state is read by reflection through
 * FontAtlas and ShaderValue. Static inputs set on MsdkShare and GamePluginManager before a call
 * are put back to zero once used, so they stay at zero for other tests.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Assets.Scripts.Logical.Online;
using Constant;
using PlatformPlugin;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class PlatformTests
    {
        /// <summary>
        /// Finds the scene object named WgPlatform and returns its component, so every caller runs
        /// it after GameHost.Boot. If no such object exists, the GetComponent call is made on a
        /// null result.
        /// </summary>
        static WgPlatform Platform()
        {
            return GameObject.Find("WgPlatform").GetComponent<WgPlatform>();
        }

        // Height and width from the JPEG's frame header, after checking its start and end markers.
        static int[] JpegSize(byte[] jpeg)
        {
            // Checks for the SOI marker at the start and the EOI marker at the end, so a truncated
            // or non-JPEG file fails here rather than in the size lookup.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));
            Assert.Equal(new byte[] { 0xFF, 0xD9 }, jpeg.Skip(jpeg.Length - 2));
            // Looks only for the baseline SOF0 marker (FF C0). A file without one makes First
            // throw InvalidOperationException.
            int sof = Enumerable.Range(0, jpeg.Length - 1).First(i => jpeg[i] == 0xFF && jpeg[i + 1] == 0xC0);
            // SOF0 holds a two-byte length and a one-byte precision after the marker, then
            // big-endian height at +5..+6 and width at +7..+8. The result is therefore {height,
            // width}, e.g. a 40x24 capture reads back as {24, 40}.
            return new[] { jpeg[sof + 5] << 8 | jpeg[sof + 6], jpeg[sof + 7] << 8 | jpeg[sof + 8] };
        }

        /// <summary>
        /// Builds the component on an object that is already inactive, so Unity defers the
        /// component's Awake and OnEnable until a test sets its fields and calls SetActive(true).
        /// </summary>
        static T Inactive<T>(string name) where T : Component
        {
            GameObject go = new GameObject(name);
            go.SetActive(false);
            return go.AddComponent<T>();
        }

        [Fact]
        public void SharesPickTheSceneFromTheLoginAndTheResultComesBack()
        {
            // Registers a handler that records every share result flag, so the final assertion can
            // count the four shares made below.
            GameHost.Boot();
            WgPlatform platform = Platform();
            List<WgPlatform.ShareFlag> flags = new List<WgPlatform.ShareFlag>();
            WgPlatform.ShareResponseHandler handler = flags.Add;
            platform.RegisterShareResponseHandler(handler);

            // After a WeChat login and five frames, ShareToFriend is expected to go to the
            // WGSendToWeixinPlugin function with the given texts passed through unchanged after a
            // leading "1".
            OnlineModule.Instance.Login(WgPlatform.Platform.Wxplatid);
            GameHost.Frames(5);
            platform.ShareToFriend("Run with me", "I scored 1000", "http://game.example/", "MSG_INVITE", "icon.png");
            Assert.Equal("WGSendToWeixinPlugin", MsdkShare.Shares.Last().Function);
            Assert.Equal(new[] { "1", "Run with me", "I scored 1000", "http://game.example/", "MSG_INVITE", "icon.png" }, MsdkShare.Shares.Last().Args);
            // A photo share to the WeChat session scene is expected to put "0" first, ahead of the
            // message tag and file name.
            platform.SendToWeixinWithPhoto(WgPlatform.WechatScene.WechatScene_Session, "MSG_SHARE", "snapshot.jpg");
            Assert.Equal(new[] { "0", "MSG_SHARE", "snapshot.jpg" }, MsdkShare.Shares.Last().Args);

            // Switching the login to QQ makes the same ShareToFriend call go to WGSendToQQPlugin
            // instead, which is what the test name means by picking the scene from the login.
            OnlineModule.Instance.Login(WgPlatform.Platform.QqPlatid);
            GameHost.Frames(5);
            platform.ShareToFriend("Run with me", "I scored 1000", "http://game.example/", "MSG_INVITE", "icon.png");
            Assert.Equal("WGSendToQQPlugin", MsdkShare.Shares.Last().Function);
            Assert.Equal("1", MsdkShare.Shares.Last().Args[0]);
            // The flag set here is what the next share reports, so only the direct QQ share
            // returns QqUserCancel. It goes back to 0 right after, so later shares report success.
            MsdkShare.ShareFlag = (int)WgPlatform.ShareFlag.QqUserCancel;
            platform.SendToQQ(WgPlatform.QQScene.QQScene_Session, "Run with me", "", "http://game.example/", "icon.png");
            MsdkShare.ShareFlag = 0;
            // Two frames let the cancelled result reach the handler before it is removed.
            GameHost.Frames(2);
            platform.UnregisterShareResponseHandler(handler);

            // The direct QQ session share is expected to put "2" first.
            Assert.Equal("2", MsdkShare.Shares.Last().Args[0]);
            // Three successful shares followed by the cancelled one, in the order they were made.
            Assert.Equal(new[] { WgPlatform.ShareFlag.Succ, WgPlatform.ShareFlag.Succ, WgPlatform.ShareFlag.Succ, WgPlatform.ShareFlag.QqUserCancel }, flags);
        }

        [Fact]
        public void SnapshotAndScreenCaptureWriteJpegsAndCallBack()
        {
            GameHost.Boot();
            // A fresh camera whose targetTexture starts unset. After the snapshot it must be unset
            // again, so the helper does not leave the camera rendering into its texture.
            Camera camera = new GameObject("SnapshotCamera").AddComponent<Camera>();
            string snapshot = null;
            // The callback is checked right after the call with no frames run, so the snapshot
            // writes its file and calls back within this call.
            ScreenSnapshot.Instance.SnapshotScreenTexture(new[] { camera }, new Rect(0, 0, 40, 24), true, name => snapshot = name);
            Assert.Equal(Config.ExtPath + "/snapshot.jpg", snapshot);
            Assert.Null(camera.targetTexture);
            // The 40x24 rect comes back as height 24 and width 40 in the JPEG frame header.
            Assert.Equal(new[] { 24, 40 }, JpegSize(File.ReadAllBytes(snapshot)));

            string capture = Path.Combine(Config.ExtPath, "capture.jpg");
            bool captured = false;
            // Unlike the snapshot, the capture needs one frame before its callback runs and its
            // file is written.
            ScreenCapture.Instance.StartScreenShoot(() => captured = true, capture, new Rect(0, 0, 20, 10));
            GameHost.Frames(1);
            Assert.True(captured);
            // The 20x10 rect reads back as {10, 20}, height first.
            Assert.Equal(new[] { 10, 20 }, JpegSize(File.ReadAllBytes(capture)));
        }

        [Fact]
        public void UpdateChecksDownloadsAndServicesGoThroughThePlatform()
        {
            GameHost.Boot();
            WgPlatform platform = Platform();
            List<string> events = new List<string>();
            // Each handler flattens its arguments into one string, so the whole ordered sequence
            // of update and download events can be compared in one assertion.
            platform.CheckNeedUpdateInfoEvent += (apk, feature, patch, status, url, method) => events.Add("check " + apk + " " + feature + " " + patch + " " + status + " " + url + " " + method);
            platform.DownloadAppProgressChangedEvent += (received, total) => events.Add("app " + received + "/" + total);
            platform.DownloadAppStateChangedEvent += (state, error, message) => events.Add("app state " + state + " " + error + " " + message);
            platform.DownloadYYBProgressChangedEvent += (url, received, total) => events.Add("yyb " + url + " " + received + "/" + total);
            platform.DownloadYYBStateChangedEvent += (url, state, error, message) => events.Add("yyb state " + url + " " + state + " " + error + " " + message);
            // These sizes, feature text and URL are what the plugin reports back. The apk size
            // drives the app download progress (2048/2048) and the patch size drives the YYB
            // download (512/512).
            GamePluginManager.NewApkSize = 2048;
            GamePluginManager.PatchSize = 512;
            GamePluginManager.NewFeature = "New levels";
            GamePluginManager.UpdateUrl = "http://update.example/game.apk";
            bool movieDone = false;

            // The three update calls, the movie, the dialog, the feedback, the web view, the URL
            // and the report are all issued before the two frames run.
            platform.WGCheckNeedUpdate();
            platform.WGStartCommonUpdate();
            platform.WGStartSaveUpdate();
            platform.WGPlayMovie("Movie/intro.mp4", () => movieDone = true);
            platform.ShowSystemAlertDialog("Low memory", "Close other apps", "OK");
            platform.SendFeedBack("Runner", "Great game");
            platform.LaunchWebView("http://notice.example/", 10, 20);
            platform.OpenUrl("http://home.example/");
            WgPlatform.ReportCustomEvent("p_net_err", "p_net_err", "1_", false);
            GameHost.Frames(2);
            // Zeroed after the frames so that later update checks report no new apk or patch.
            GamePluginManager.NewApkSize = GamePluginManager.PatchSize = 0;

            Assert.Equal(new[]
            {
                "check 2048 New levels 512 0 http://update.example/game.apk 2",
                "app 2048/2048",
                "app state 0 0 done",
                "yyb http://update.example/game.apk 512/512",
                "yyb state http://update.example/game.apk 0 0 done"
            }, events);
            // The movie's completion callback has run within the two frames.
            Assert.True(movieDone);
            Assert.Equal(new[] { "Low memory", "Close other apps", "OK" }, GamePluginManager.Alert);
            Assert.Equal(new[] { "Runner", "Great game" }, GamePluginManager.Feedbacks.Last());
            Assert.Equal("http://notice.example/", GamePluginManager.WebViewUrl);
            Assert.Equal("http://home.example/", Application.openedURL);
            // The custom report is recorded with its four arguments as given, including the false
            // flag.
            Assert.Equal(new object[] { "p_net_err", "p_net_err", "1_", false }, GamePluginManager.Reports.Last());

            // Logging in to QQ records its platform id as the signed-in one. Logout clears it to 0
            // and resets LastLoginPaPlatform to Unknown.
            OnlineModule.Instance.Login(WgPlatform.Platform.QqPlatid);
            GameHost.Frames(5);
            Assert.Equal((int)WgPlatform.Platform.QqPlatid, GamePluginManager.SignedInPlatform);
            platform.Logout();
            Assert.Equal(0, GamePluginManager.SignedInPlatform);
            Assert.Equal(WgPlatform.Platform.Unknown, platform.LastLoginPaPlatform);
        }

        static Texture2D FontAtlas()
        {
            // Reads the private static _fontTexture2D of FreeTypeFont by reflection.
            // GetValue(null) works because the field is static.
            return (Texture2D)typeof(FreeTypeFont).GetField("_fontTexture2D", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        /// <summary>
        /// Counts atlas pixels with any alpha, as a measure of how much glyph data has been drawn.
        /// It first asserts the atlas is 1024x1024, so a resized atlas fails here instead of
        /// skewing the count.
        /// </summary>
        static int CoveredPixels()
        {
            Texture2D atlas = FontAtlas();
            Assert.Equal(1024, atlas.width);
            Assert.Equal(1024, atlas.height);
            return atlas.GetPixels().Count(c => c.a > 0f);
        }

        [Fact]
        public void FontGlyphsArePackedIntoTheAtlasAndCleared()
        {
            GameHost.Boot();
            FreeTypeFont font = new FreeTypeFont("DejaVuSansMono.ttf");
            // Rendering "Run!" at size 32 and then applying the texture is expected to leave more
            // than 200 covered pixels.
            font.Initialize();
            font.RequestCharactersInTexture("Run!", 32, FontStyle.Normal);
            FreeTypeFont.ApplyTexture();
            int run = CoveredPixels();
            Assert.True(run > 200);

            // A registered font's material takes the new atlas and its label hears of the rebuild.
            Material material = new Material();
            // The counter records each rebuild notification; exactly one is expected for the
            // caching pass below.
            int rebuilt = 0;
            font.material = material;
            font.textureRebuildCallback = () => rebuilt++;
            // The font is added to FontDic before caching, and the cached common text is then
            // applied to it.
            ScaleableBitmapFont.Instance.FontDic.Add(font);
            FreeTypeFont.CommonUseText = "Jump";
            FreeTypeFont.CommonUseTextSize = 32;
            // The common text "Jump" adds J, m and p to R, u, n and ! already held, since u is
            // shared. That gives the 7 characters checked below, and more covered pixels than
            // after "Run!" alone.
            FreeTypeFont.CacheUsedCharacters();
            FreeTypeFont.ApplyTexture();
            Assert.True(CoveredPixels() > run);
            Assert.Equal(7, font.Contained.Count);
            // The registered material's TopTexture must be the very atlas object, not a copy.
            Assert.Same(FontAtlas(), ShaderValue<Texture2D>(material, "TopTexture"));
            Assert.Equal(1, rebuilt);

            // Clearing empties the font's character set and the common text. The next ApplyTexture
            // then leaves no covered pixel.
            FreeTypeFont.ClearAtlas();
            ScaleableBitmapFont.Instance.FontDic.Remove(font);
            Assert.Empty(font.Contained);
            Assert.Equal("", FreeTypeFont.CommonUseText);
            FreeTypeFont.ApplyTexture();
            Assert.Equal(0, CoveredPixels());
        }

        /// <summary>
        /// Subclass that exposes the protected UpdateTiledTextureIndex so the test can call it
        /// directly.
        /// </summary>
        class TiledAnimation : HardwareTiledAnimation
        {
            public void Show(int start, int end, float t1)
            {
                UpdateTiledTextureIndex(start, end, t1);
            }
        }

        /// <summary>
        /// Reads a shader property from the material's private _properties dictionary. An unset
        /// name throws KeyNotFoundException, and a value of another type fails the cast.
        /// </summary>
        static T ShaderValue<T>(Material material, string name)
        {
            object properties = typeof(Material).GetField("_properties", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(material);
            return (T)((Dictionary<string, object>)properties)[name];
        }

        [Fact]
        public void RenderingAndAnimationHelpersDoTheirFrameWork()
        {
            GameHost.Boot();

            CharacterShadow shadow = new GameObject("Shadow").AddComponent<CharacterShadow>();
            Projector projector = shadow.gameObject.AddComponent<Projector>();
            // The projector starts with a shared material. After one frame the shadow has swapped
            // in its own instance, so writing shadow values does not change the shared one.
            Material shared = projector.material = new Material();
            shadow.transform.position = new Vector3(0f, 10f, 0f);
            shadow.FadeHeight = 3f;
            shadow.PlayerController = Inactive<AlicePlayerController>("Player");
            shadow.PlayerController.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
            GameHost.Frames(1);
            Assert.NotSame(shared, projector.material);
            // The player Y position is the shadow's Y of 10, and the lowest fade height is 10
            // minus FadeHeight 3, which gives 7.
            Assert.Equal(10f, ShaderValue<float>(projector.material, "_playerYPos"));
            Assert.Equal(7f, ShaderValue<float>(projector.material, "_playerFadeLowestHeight"));
            // With the player turned 90 degrees about Y, the expected X cosine is about 1 and the
            // sine about 0, each within a 0.001 tolerance.
            Assert.InRange(ShaderValue<float>(projector.material, "_playerXCos"), 0.999f, 1.001f);
            Assert.InRange(ShaderValue<float>(projector.material, "_playerXSin"), -0.001f, 0.001f);

            FrameAnimation frames = Inactive<FrameAnimation>("Frames");
            UISprite sprite = frames.gameObject.AddComponent<UISprite>();
            // The sprite name is the base name plus a two-digit frame index. It is expected to be
            // fx00 after 5 frames and fx01 after 15.
            frames.FramePerSecond = 10;
            frames.FrameCount = 2;
            frames.SpriteBaseName = "fx";
            frames.gameObject.SetActive(true);
            GameHost.Frames(5);
            Assert.Equal("fx00", sprite.spriteName);
            GameHost.Frames(10);
            Assert.Equal("fx01", sprite.spriteName);

            TiledAnimation tiled = Inactive<TiledAnimation>("Tiled");
            // The mesh's four vertices start with zero UVs in channel 2, so every value read back
            // below was written by Show.
            Mesh mesh = new Mesh { vertexCount = 4 };
            mesh.SetUVs(2, new List<Vector4>(new Vector4[4]));
            tiled.gameObject.AddComponent<MeshFilter>().mesh = mesh;
            tiled.gameObject.SetActive(true);
            tiled.Show(3, 7, 0.5f);
            List<Vector4> uvs = new List<Vector4>();
            mesh.GetUVs(2, uvs);
            Assert.Equal(4, uvs.Count);
            // Each vertex gets start 3, end 7 and t1 0.5 in channel 2, with w left at 0.
            Assert.All(uvs, uv => Assert.Equal(new Vector4(3, 7, 0.5f), uv));

            IgnoreTimeAnimation ignoreTime = Inactive<IgnoreTimeAnimation>("IgnoreTime");
            Animation animation = ignoreTime.gameObject.AddComponent<Animation>();
            animation.clip = new AnimationClip { name = "pop", length = 1f };
            ignoreTime.gameObject.SetActive(true);
            // With time scale 0, scaled time does not move, so the clip's progress to about 0.2
            // after six frames must come from unscaled time. The scale is restored before the
            // assertion so a failure does not leave time stopped for other tests.
            Time.timeScale = 0f;
            ignoreTime.Play(1f, 1f, false);
            GameHost.Frames(6);
            Time.timeScale = 1f;
            Assert.InRange(animation["pop"].time, 0.19f, 0.21f);

            RandomRotation rotation = Inactive<RandomRotation>("Rotation");
            rotation.RotateY = true;
            rotation.RotateYMin = 30f;
            rotation.RotateYMax = 60f;
            rotation.RandomSize = true;
            rotation.gameObject.SetActive(true);
            // Enabling applies the random yaw between 30 and 60 degrees (with 0.1 slack) and a
            // random uniform scale between 0.8 and 1.2.
            Assert.InRange(rotation.transform.eulerAngles.y, 29.9f, 60.1f);
            Assert.InRange(rotation.transform.localScale.x, 0.8f, 1.2f);

            LookAtSmooth look = new GameObject("Look").AddComponent<LookAtSmooth>();
            look.Target = new GameObject("LookTarget").transform;
            look.Target.position = new Vector3(10f, 0f, 0f);
            // After 60 frames the smoothed look has turned to face the target on +X, with its
            // forward dot right within 0.0001 of 1.
            GameHost.Frames(60);
            Assert.InRange(Vector3.Dot(look.transform.forward, Vector3.right), 0.9999f, 1.0001f);

            CurvySpline spline = new GameObject("Spline").AddComponent<CurvySpline>();
            // Three control points at z 0, 10 and 20. The mover at (1, 0, 5) lies beside them and
            // attaches to this spline within one frame.
            for (int i = 0; i < 3; i++)
                new GameObject("CP" + i).transform.parent = spline.transform;
            spline.transform.GetChild(1).position = new Vector3(0f, 0f, 10f);
            spline.transform.GetChild(2).position = new Vector3(0f, 0f, 20f);
            SplineMovementController mover = new GameObject("Mover").AddComponent<SplineMovementController>();
            mover.transform.position = new Vector3(1f, 0f, 5f);
            mover.AutoAttachNearestSpline = true;
            GameHost.Frames(1);
            Assert.Same(spline, mover.Spline);

            BubbleMessage bubble = new GameObject("Bubble").AddComponent<BubbleMessage>();
            bubble.Message = new GameObject("Message").AddComponent<UILabel>();
            bubble.Message.bitmapFont = new GameObject("Font").AddComponent<UIFont>();
            bubble.Background = new GameObject("Background").AddComponent<UISprite>();
            bubble.SetText(look.transform, "Hello");
            // For "Hello", the background is expected at 180x45 and raised to local y 63 above the
            // target.
            Assert.Equal(180, bubble.Background.width);
            Assert.Equal(45, bubble.Background.height);
            Assert.Equal(new Vector3(0f, 63f, 0f), bubble.Background.transform.localPosition);

            UIButtonWidget button = new GameObject("Button").AddComponent<UIButtonWidget>();
            UISprite buttonSprite = button.gameObject.AddComponent<UISprite>();
            // With colour change off, a press leaves the sprite white. With it on, a press tints
            // it to the button's pressed colour and a release turns it white again.
            button.OnPress(true);
            Assert.Equal(Color.white, buttonSprite.color);
            button.EnableColorChange = true;
            button.OnPress(true);
            Assert.Equal(button.pressed, buttonSprite.color);
            button.OnPress(false);
            Assert.Equal(Color.white, buttonSprite.color);

            SettingFlowItem flow = Inactive<SettingFlowItem>("Flow");
            flow.FlowLeft = new GameObject("Left").AddComponent<UISprite>();
            flow.FlowRight = new GameObject("Right").AddComponent<UISprite>();
            flow.gameObject.SetActive(true);
            // Enabling the item sets both flow sprites to the sliced type.
            Assert.Equal(UIBasicSprite.Type.Sliced, flow.FlowLeft.type);
            Assert.Equal(UIBasicSprite.Type.Sliced, flow.FlowRight.type);
        }
    }
}
