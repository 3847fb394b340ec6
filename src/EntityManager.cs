using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level entities' assets loaded for a run, released when the lobby needs the memory.
/// </summary>
public static class EntityManager
{
    public static readonly List<Object> entityAssetList = new List<Object>();
}
