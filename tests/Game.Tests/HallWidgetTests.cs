/*
 * Tests the hall's shared widgets by building each one by hand from bare GameObjects after
 * GameHost.Boot, then driving it as a player would. Input reaches the widgets through
 * UIEventListener click handlers, FingerGestures drag calls and GameHost.Frames for anything that
 * moves over time. The tests then check the widgets' transforms, sprite depth and alpha, active
 * flags, and the callbacks they raise. The carousel and the link label rely on state kept across
 * several steps within one test, so the order of the steps inside those tests matters.
 */
using System.Collections.Generic;
using Assets.UIRawResources.Script.Core;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The hall's shared widgets: the carousel, tab groups, two-way buttons and link labels.
    /// </summary>
    public class HallWidgetTests
    {
        /// <summary>
        /// Takes a GameObject rather than a Transform, unlike GameHost.Child, so widget trees here
        /// are built from the objects the tests already hold.
        /// </summary>
        static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go;
        }

        [Fact]
        public void CarouselScalesBySelectionAndSelectsByDragAndTap()
        {
            GameHost.Boot();
            var strip = new GameObject("Carousel");
            var scroll = strip.AddComponent<ScrollEffect>();
            scroll.MaxScale = 1.2f;
            scroll.NormalFuncScale = 0.2f;
            scroll.NormalScale = 0.8f;
            // Each child gets a ScrollEffectItem, which the carousel finds, and a UISprite, whose
            // depth and alpha the carousel sets.
            for (int i = 0; i < 6; i++)
            {
                var item = Child(strip, "Item" + i);
                item.AddComponent<ScrollEffectItem>();
                item.AddComponent<UISprite>();
            }
            ScrollEffectItem selected = null;
            scroll.OnSelectItem += item => selected = item;
            scroll.Initialize();

            var items = strip.GetComponentsInChildren<ScrollEffectItem>();
            // The expected scales step down from MaxScale by NormalFuncScale per place: 1.2 for
            // the selected item, 1.0 next to it, then 0.8, which equals NormalScale.
            Assert.Equal(1.2f, items[0].transform.localScale.x, 3);
            Assert.Equal(1.0f, items[1].transform.localScale.x, 3);
            Assert.Equal(0.8f, items[2].transform.localScale.x, 3);
            Assert.Equal(13, items[0].GetComponent<UISprite>().depth);
            Assert.Equal(10, items[1].GetComponent<UISprite>().depth);
            Assert.Equal(1f, items[3].GetComponent<UISprite>().alpha);

            // A drag to the right selects the item before.
            scroll.UiCamera = new GameObject("UICamera").AddComponent<UICamera>();
            // Drags go through FingerGestures, so finger input must be switched on before they are
            // sent.
            scroll.UiCamera.width = 1;
            scroll.EnableFingerInput(true);
            // Item 0 is selected, so the item before it wraps round to item 5, the last one; item
            // 4 then sits to its left.
            FingerGestures.OnDragBegin(Vector2.zero, Vector2.zero);
            FingerGestures.OnDragMove(new Vector2(50, 0), new Vector2(50, 0));
            FingerGestures.OnDragEnd(new Vector2(50, 0));
            Assert.Same(items[5], selected);
            Assert.Equal(1.2f, items[5].transform.localScale.x, 3);
            Assert.True(items[4].transform.localPosition.x < 0);

            // A drag to the left selects the item after.
            FingerGestures.OnDragBegin(Vector2.zero, Vector2.zero);
            // From item 5 a left drag wraps forward to item 0, the first one.
            FingerGestures.OnDragMove(new Vector2(-50, 0), new Vector2(-50, 0));
            FingerGestures.OnDragEnd(new Vector2(-50, 0));
            Assert.Same(items[0], selected);

            // A tap on another child selects it and slides the strip there.
            selected = null;
            UIEventListener.Get(items[4].gameObject).onClick(items[4].gameObject);
            // Thirty frames give the slide time to settle; the strip ends at minus four child
            // widths, putting item 4 where item 0 began, within one decimal place.
            GameHost.Frames(30);
            Assert.Same(items[4], selected);
            Assert.Equal(-4 * scroll.ChildWidth, strip.transform.localPosition.x, 1);

            // Turning finger input off puts every child back at unit scale.
            scroll.EnableFingerInput(false);
            Assert.Equal(Vector3.one, items[0].transform.localScale);

            // A vertical strip selects the tapped item too.
            var column = new GameObject("VerticalCarousel");
            // These items have no UISprite, so this part checks only selection, not scale or
            // depth.
            var vertical = column.AddComponent<ScrollEffect>();
            vertical.Direction = ScrollEffect.ScrollDirection.Vertical;
            for (int i = 0; i < 6; i++)
                Child(column, "Item" + i).AddComponent<ScrollEffectItem>();
            vertical.OnSelectItem += item => selected = item;
            vertical.Initialize();
            var rows = column.GetComponentsInChildren<ScrollEffectItem>();
            // Item 5 and then item 2 are tapped, each followed by thirty frames, so selection is
            // checked in both directions along the column.
            foreach (int i in new[] { 5, 2 })
            {
                UIEventListener.Get(rows[i].gameObject).onClick(rows[i].gameObject);
                GameHost.Frames(30);
                Assert.Same(rows[i], selected);
            }
        }

        [Fact]
        public void TabGroupShowsOnlyTheSwitchedTab()
        {
            GameHost.Boot();
            var root = new GameObject("Tabs");
            var a = Child(root, "A");
            var b = Child(root, "B");
            // A and B are the group's children; RefreshTab opens DefaultGameObject, reports it
            // through TabChange and deactivates the other tab.
            var group = root.AddComponent<UITabGroup>();
            GameObject changed = null;
            group.TabChange = go => changed = go;
            group.DefaultGameObject = b;
            group.RefreshTab();
            Assert.Same(b, changed);
            Assert.False(a.activeSelf);
            Assert.True(b.activeSelf);
        }

        [Fact]
        public void TwoWayButtonFlipsTheSideOnTap()
        {
            GameHost.Boot();
            var go = new GameObject("Toggle");
            // The collider is 200 wide, and the slide checkmark is expected at 100, half of that
            // width.
            go.AddComponent<BoxCollider>().size = new Vector3(200, 60, 0);
            var button = go.AddComponent<UISelectedButton>();
            button.LeftIcon = Child(go, "LeftIcon").AddComponent<UISprite>();
            button.RightIcon = Child(go, "RightIcon").AddComponent<UISprite>();
            button.BackgroundLeft = Child(go, "BgLeft").AddComponent<UISprite>();
            button.BackgroundRight = Child(go, "BgRight").AddComponent<UISprite>();
            button.LeftLabel = Child(go, "LeftLabel").AddComponent<UISprite>();
            button.RightLabel = Child(go, "RightLabel").AddComponent<UISprite>();
            var changes = new List<bool>();
            button.SelectedChange = changes.Add;
            // Each round starts from the left side, so each tap moves the button to the right.
            button.SetSelectedLeft(true);
            UIEventListener.Get(go).onClick(go);
            Assert.False(button.BackgroundLeft.gameObject.activeSelf);
            Assert.True(button.LeftIcon.gameObject.activeSelf);
            Assert.True(button.BackgroundRight.gameObject.activeSelf);

            button.IsSlide = true;
            button.Checkmark = Child(go, "Check").AddComponent<UISprite>();
            button.SetSelectedLeft(true);
            UIEventListener.Get(go).onClick(go);
            Assert.Equal(100f, button.Checkmark.transform.localPosition.x);
            // Only the two taps add entries, and each is false because the button left the left
            // side; the SetSelectedLeft calls add none.
            Assert.Equal(new[] { false, false }, changes);
        }

        [Fact]
        public void LinkLabelRaisesTheLinkOnTap()
        {
            GameHost.Boot();
            var label = new GameObject("Label").AddComponent<UILabel>();
            // At font size 1 the text prints no wider than the label: the single-line box.
            label.fontSize = 1;
            label.bitmapFont = new GameObject("Font").AddComponent<UIFont>();
            var link = HyperlinkerLabel.Instance;
            link.Initailize(label);
            // The link must read [u][colour]_[-][/u] at the start of the text.
            var text = "[u][0000FF]_[-][/u] for help";
            // The text is rewritten in place before the label gets it, so the label's text is the
            // processed form.
            link.PreproccessText(ref text);
            label.text = text;
            string tapped = null;
            link.HyperlinkEvent += s => tapped = s;
            link.MakeLink();
            var box = label.transform.FindChild("HyperlinkTextBox");
            Assert.NotNull(box.GetComponent<BoxCollider>());
            UIEventListener.Get(box.gameObject).onClick(box.gameObject);
            // The tap reports what stood between the [u] and [/u] tags, colour tags included.
            Assert.Equal("[0000FF]_[-]", tapped);
            // The box spans the link's 12 characters, each a glyph of the font's size 16 measured at 16, plus the label's scale.
            Assert.Equal(12 * 16 * 16 + 1, box.GetComponent<BoxCollider>().size.x);
            // HyperlinkerLabel is a single shared Instance, so the first label's link is cleared
            // before it is set up on the next label.
            link.ClearLink();

            // A plain link in the middle of a label whose text wraps: each of its characters taps it.
            var wrapped = new GameObject("Wrapped").AddComponent<UILabel>();
            wrapped.bitmapFont = label.bitmapFont;
            link.Initailize(wrapped);
            text = "see [u]abc[/u]";
            link.PreproccessText(ref text);
            wrapped.text = text;
            link.MakeLink();
            // The wrapped link gets one child per character of abc, three in all.
            Assert.Equal(3, wrapped.transform.childCount);
            var last = wrapped.transform.GetChild(2).gameObject;
            UIEventListener.Get(last).onClick(last);
            Assert.Equal("abc", tapped);
        }
    }
}
