using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level configs' assets loaded for a run, released when the lobby needs the memory.
/// </summary>
public static class LevelManager
{
    public static readonly List<Object> levelConfigAssetList = new List<Object>();

    /// <summary>
    /// The zone around the player in which the destroy-monster pet skill waits for the level's entities.
    /// </summary>
    public static readonly TriggerZone TriggerZone2 = new TriggerZone();

    /// <summary>
    /// The instance ids of the level's bosses; null in a level without one.
    /// </summary>
    public static FrameIdContainer BossContainer;
}
