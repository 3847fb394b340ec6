/*
 * Component with a public HasBreakTerrain flag and a Unity Start hook.
 */
using Assets.Scripts.Common;
using UnityEngine;

public class TerrainBreakerCpt : MonoBehaviour
{
    public bool HasBreakTerrain;

    private void Start()
    {
    }
}
