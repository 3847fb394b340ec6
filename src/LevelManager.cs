using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level configs' assets loaded for a run, released when the lobby needs the memory.
/// </summary>
public static class LevelManager
{
    public static readonly List<Object> levelConfigAssetList = new List<Object>();
}
