/*
 * Covers four parts of the hall's general UI against the root from GameHost.UIRoot: the toast from
 * GeneralPrompt, the loading spinners from GeneralLoading, the priority pop-up queue in
 * HallDialogQueue, and UIToolkit helpers. Each test boots first. Tests advance frames with
 * GameHost.Frames wherever a result comes later, such as the toast's fade, a destroyed spinner or
 * an icon set two frames after the call. A prefab loaded through Resources is extended only when a
 * part is missing, since later loads return the same asset.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.UIRawResources.Script.Core;
using Assets.UIRawResources.Script.Genral;
using Assets.UIRawResources.Script.Hall;
using UnityEngine;
using Xunit;

using static Game.Tests.GameHost;

namespace Game.Tests
{
    /// <summary>
    /// The hall's general UI: toast, loading spinner, pop-up queue and UI helpers.
    /// </summary>
    public class HallGeneralTests
    {
        /// <summary>
        /// The UI root as the hall's UI prefab lays it out: a UI camera over a screen 1000 high, the
        /// toast panel and the loading mask.
        /// </summary>
        [Fact]
        public void ToastShowsTheTextAndFadesSeventyPercentDown()
        {
            GameHost.Boot();
            Transform ui = UIRoot();
            GeneralPrompt.Instance.ShowPrompt("Saved");

            Transform toast = ui.Find("ToastPanel");
            var label = toast.Find("Bg/Label").GetComponent<UILabel>();
            Assert.True(toast.gameObject.activeSelf);
            Assert.Equal("Saved", label.text);
            Assert.Equal(1f, label.alpha);
            // The y is compared to one decimal place, so a position computed through the camera
            // passes despite float error.
            Assert.Equal(-350f, toast.localPosition.y, 1);
            Assert.True(label.GetComponent<TweenAlpha>().enabled);

            // Eighty frames take the label's alpha tween all the way to 0.
            GameHost.Frames(80);
            Assert.Equal(0f, label.alpha);

            // With no UI camera on screen the toast shows at its default offset.
            var camera = ui.Find("Camera").gameObject;
            // The camera is off only during the ShowPrompt call; the position set then stays at 0
            // after the camera comes back on.
            camera.SetActive(false);
            GeneralPrompt.Instance.ShowPrompt("Offline");
            camera.SetActive(true);
            Assert.Equal(0f, toast.localPosition.y);
        }

        [Fact]
        public void SpinnerPlaysStopsAndIsDestroyed()
        {
            GameHost.Boot();
            Transform ui = UIRoot();
            var prefab = (GameObject)Resources.Load("Effect/system_specialeffects/MaskBlockingEffect");
            // The guard keeps repeated loads of the same prefab from getting a second Ring child.
            if (prefab.GetComponentInChildren<ParticleSystem>() == null)
                Child(prefab.transform, "Ring").AddComponent<ParticleSystem>();
            var loading = GeneralLoading.Instance;
            Transform ground = ui.Find("LoadingMask/PromptGround");

            // The spinner is created under PromptGround and named by the key "mail", which the
            // stop and destroy calls use.
            loading.PlayUnLockLoading("mail", true);
            Transform spinner = ground.Find("mail");
            Assert.NotNull(spinner);
            Assert.True(spinner.gameObject.activeSelf);

            loading.StopUnLockLoadingMovie("mail");
            Assert.False(spinner.gameObject.activeSelf);

            loading.DestroyUnLockLoading("mail");
            // Unity destroys objects at the end of the frame, so one frame passes before the
            // lookup.
            GameHost.Frames(1);
            Assert.Null(ground.Find("mail"));

            // A lock loading is checked by the whole LoadingMask becoming active.
            loading.PlayLockLoading("login", true);
            Assert.True(ui.Find("LoadingMask").gameObject.activeSelf);
        }

        [Fact]
        public void PopUpQueueShowsTheHeaviestDialogFirst()
        {
            GameHost.Boot();
            var queue = HallDialogQueue.Instance;
            var shown = new List<string>();
            int showingChanges = 0;
            int allFinished = 0;
            // Each dialog's finish callback is kept so the test can close the dialogs in order.
            var finishes = new List<Assets.Scripts.Common.FunctionQueue.DelegateVoidVoid>();
            queue.OnShowingChange += () => showingChanges++;
            queue.OnAllDialogFinish += () => allFinished++;
            queue.AddDialog(1, finish => { shown.Add("star"); finishes.Add(finish); });
            // Weight 5 outranks 1, so this dialog shows first although it was added second.
            queue.AddDialog(5, finish => { shown.Add("avatar"); finishes.Add(finish); }, HallDialogQueue.FuncCallSceneType.HallState);
            // Adding alone shows nothing; the queue waits for Start.
            Assert.Empty(shown);

            queue.Start();
            Assert.Equal(new[] { "avatar" }, shown);
            Assert.True(queue.IsShowingDialog);
            Assert.Equal(1, showingChanges);

            // One dialog at a time: a dialog added while another is on screen waits its turn.
            queue.AddDialog(3, finish => { shown.Add("life"); finishes.Add(finish); });
            Assert.Equal(new[] { "avatar" }, shown);

            // Closing avatar shows life (weight 3) before star (weight 1), even though star was
            // queued earlier.
            finishes[0]();
            Assert.Equal(new[] { "avatar", "life" }, shown);
            finishes[1]();
            Assert.Equal(new[] { "avatar", "life", "star" }, shown);
            // Still 0 while star is on screen; the event fires only once the last dialog finishes.
            Assert.Equal(0, allFinished);
            finishes[2]();
            Assert.Equal(1, allFinished);
            Assert.False(queue.IsShowingDialog);
            // Two changes: one when showing began at Start, one when it ended.
            Assert.Equal(2, showingChanges);

            // A dialog that closes as it shows: the queue is not left showing once all are done.
            queue.AddDialog(1, finish => finish());
            // The dialog added above calls finish inside its own show, and a frame is allowed
            // before the checks.
            queue.Start();
            GameHost.Frames(1);
            Assert.Equal(2, allFinished);
            Assert.False(queue.IsShowingDialog);
        }

        [Fact]
        public void UIToolkitSetsLayersIconsArrowAndFitSize()
        {
            GameHost.Boot();
            var root = new GameObject("Panel");
            var child = Child(root.transform, "Item");
            // The child is inactive, which shows that SetChildrenLayer still reaches it.
            child.SetActive(false);
            UIToolkit.SetChildrenLayer(root, 5);
            Assert.Equal(5, child.layer);

            var icon = new GameObject("Coin").AddComponent<UITexture>();
            UIToolkit.SetCoinIcon(Protocol.MGROUP_CS_COINTYPE.CS_COINTYPE_DIAMOND, icon, 2f);
            // The texture is not set during the call; it appears two frames later.
            Assert.Null(icon.mainTexture);
            GameHost.Frames(2);
            Assert.Equal("Coin2", icon.mainTexture.name);
            Assert.Equal(2f, icon.transform.localScale.x);

            var label = new GameObject("Price").AddComponent<UILabel>();
            label.bitmapFont = new GameObject("Font").AddComponent<UIFont>();
            label.bitmapFont.defaultSize = 1;
            label.fontSize = 1;
            var arrow = new GameObject("Arrow").transform;
            UIToolkit.InsertArrowIconInLabel(label, arrow, "up", "level up!", false, 0.5f);
            Assert.Equal("level up!", label.text);
            // The arrow's x is compared to three decimal places.
            Assert.Equal(-50f + 8f, arrow.localPosition.x, 3);
            Assert.Equal(0.5f, arrow.localScale.x);

            var sprite = new GameObject("Icon").AddComponent<UISprite>();
            sprite.width = 100;
            sprite.height = 80;
            // A 100 by 80 sprite fitted with the arguments 87 and 200 ends at scale 0.5.
            UIToolkit.SetFitSizeSprite(sprite, 87, 200);
            Assert.Equal(0.5f, sprite.transform.localScale.x);
        }
    }
}
