/*
 * Tests two runtime pieces. The first checks that a custom box collider reports a point collider's
 * entry and exit once each and stops seeing it when the point is disabled. The second checks the
 * global config defaults, the touch gesture's finger map and a single tap from one touch.
 */
using System.Collections.Generic;
using System.Reflection;
using Assets.Scripts.Framework.CustomCollisionModule;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class RunTests
    {
        [Fact]
        public void CustomCollidersReportEnterAndExitOnce()
        {
            GameHost.Boot();
            GameObject player = new GameObject("CollisionPlayer");
            // The test expects the point to be inside this box when at (0.2, 0.5, 0) and outside
            // it when at (5, 0, 0).
            CustomBoxCollider box = new CustomBoxCollider(player.transform, Vector3.zero, new Vector3(1, 2, 1));
            GameObject pickup = new GameObject("CollisionPickup");
            pickup.transform.position = new Vector3(5, 0, 0);
            CustomPointCollider point = pickup.AddComponent<CustomPointCollider>();
            List<bool> events = new List<bool>();
            // Each report records the inside flag, so the expected sequence is one true on entry
            // and one false on exit.
            box.CollisionEvent += (target, inside) => { Assert.Same(point, target); events.Add(inside); };
            bool pointHeard = false;
            // Only the box side reports; the point's own callback is expected to stay silent.
            point.ExtraOnCollider = (target, inside) => pointHeard = true;
            box.SetEnable(true);
            point.SetEnable(true);
            // A frame with the pickup outside sets the starting state before it moves in.
            GameHost.Frames(1);
            pickup.transform.position = new Vector3(0.2f, 0.5f, 0);
            // Two frames inside still give a single true, because reports come on changes and not
            // on every frame.
            GameHost.Frames(2);
            pickup.transform.position = new Vector3(5, 0, 0);
            GameHost.Frames(1);
            Assert.Equal(new[] { true, false }, events);
            Assert.False(pointHeard);

            // A disabled point is not reported even after it moves to the box's centre, so the
            // count stays at two.
            point.SetEnable(false);
            pickup.transform.position = Vector3.zero;
            GameHost.Frames(1);
            Assert.Equal(2, events.Count);
            box.SetEnable(false);
        }

        [Fact]
        public void GlobalConfigDrivesTouchAndTapFires()
        {
            GameHost.Boot();
            GlobalSystemConfig config = GlobalSystemConfig.Instance;
            Assert.False(config.GlobalFingerTap);
            Assert.True(config.TwoFingerTap && config.TwoFingerSwipe && config.TwoFingerLongPress && config.TwoFingerDrag);
            Assert.Equal(-27f, config.Jump1Speed);
            Assert.Equal(200f, config.RideSkillFireballEnergyConsume);

            GameObject go = new GameObject("Touch");
            TouchGetsture touch = go.AddComponent<TouchGetsture>();
            // Two touches arrive with finger ids 1 and 0, in that order.
            Input.touches = new[] { new Touch { fingerId = 1 }, new Touch { fingerId = 0 } };
            GameHost.Frames(1);
            Assert.Equal(4, touch.MaxFingers);
            // Reads the private finger map by reflection; it is expected to hold five slots, one
            // more than MaxFingers.
            int[] map = (int[])typeof(TouchGetsture).GetField("_finger2TouchMap", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(touch);
            Assert.Equal(new[] { 1, 0, 0, 0, 0 }, map);

            Input.touches = new Touch[0];
            TapGestureRecognizer tap = go.AddComponent<TapGestureRecognizer>();
            tap.RequiredTaps = 1;
            int taps = 0;
            tap.OnTap += source => taps++;
            // A frame with no touches comes first, so the touch below starts as a fresh press.
            GameHost.Frames(1);
            Input.touches = new[] { new Touch() };
            // The tap is counted within these two frames while the touch is still down, before any
            // release frame runs.
            GameHost.Frames(2);
            Input.touches = new Touch[0];
            Assert.Equal(1, taps);
            Object.Destroy(go);
        }
    }
}
