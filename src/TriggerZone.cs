using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Calls back the owners registered with it when a level entity comes within their range of the
/// player; an entity that stays in range calls back once.
/// </summary>
public class TriggerZone
{
    public delegate void OnTriggered();

    private class Watch
    {
        public float Range;
        public OnTriggered Callback;
        public HashSet<int> InRange = new HashSet<int>();
    }

    private readonly Dictionary<object, Watch> _watches = new Dictionary<object, Watch>();

    public void Reg(object owner, float range, OnTriggered callback)
    {
        _watches[owner] = new Watch { Range = range, Callback = callback };
    }

    public void Leave(object owner)
    {
        _watches.Remove(owner);
    }

    /// <summary>
    /// Runs on each frame of the run; with no runner it watches nothing.
    /// </summary>
    public void Update()
    {
        if (AlicePlayerController.mInstance == null)
        {
            return;
        }
        Vector3 position = AlicePlayerController.mInstance.transform.position;
        foreach (Watch watch in new List<Watch>(_watches.Values))
        {
            HashSet<int> inRange = new HashSet<int>();
            foreach (LevelEntityAuxData.LevelEntityAuxNodeData node in LevelEntityAuxData.NodesInRange(position, watch.Range))
            {
                inRange.Add(node.entityInstanceID);
            }
            bool entered = !inRange.IsSubsetOf(watch.InRange);
            watch.InRange = inRange;
            if (entered)
            {
                watch.Callback();
            }
        }
    }
}
