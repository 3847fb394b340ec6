using System.Collections.Generic;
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
            CustomBoxCollider box = new CustomBoxCollider(player.transform, Vector3.zero, new Vector3(1, 2, 1));
            GameObject pickup = new GameObject("CollisionPickup");
            pickup.transform.position = new Vector3(5, 0, 0);
            CustomPointCollider point = pickup.AddComponent<CustomPointCollider>();
            List<bool> events = new List<bool>();
            box.CollisionEvent += (target, inside) => { Assert.Same(point, target); events.Add(inside); };
            bool pointHeard = false;
            point.ExtraOnCollider = (target, inside) => pointHeard = true;
            box.SetEnable(true);
            point.SetEnable(true);
            GameHost.Frames(1);
            pickup.transform.position = new Vector3(0.2f, 0.5f, 0);
            GameHost.Frames(2);
            pickup.transform.position = new Vector3(5, 0, 0);
            GameHost.Frames(1);
            Assert.Equal(new[] { true, false }, events);
            Assert.False(pointHeard);

            point.SetEnable(false);
            pickup.transform.position = Vector3.zero;
            GameHost.Frames(1);
            Assert.Equal(2, events.Count);
            box.SetEnable(false);
        }
    }
}
