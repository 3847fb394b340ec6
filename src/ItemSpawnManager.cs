using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The item spawn configs' assets loaded for a run, released when the lobby needs the memory.
/// </summary>
public static class ItemSpawnManager
{
    public static readonly List<Object> ItemSpawnConfigALs = new List<Object>();
}
