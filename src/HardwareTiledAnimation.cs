using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Animates a tiled texture on the GPU. It writes the frame range into uv3 of every vertex instead
/// of swapping materials.
/// </summary>
public class HardwareTiledAnimation : MonoBehaviour
{

    protected float Fps;

    private MeshFilter _filter;

    private Mesh _mesh;

    protected virtual void Awake()
    {
        _filter = GetComponent<MeshFilter>();
        _mesh = _filter ? _filter.mesh : null;
    }

    /// <summary>
    /// Writes (start, end, t1, 0) into every uv3 entry. It does nothing when there is no filter,
    /// when the range is empty, or when the mesh has fewer than 4 vertices.
    /// </summary>
    protected void UpdateTiledTextureIndex(int start, int end, float t1)
    {
        if (!_filter)
            return;

        // With start equal to end there is no range to animate, so the current uv3 is kept.
        if (end == start)
            return;

        if (!_mesh || _mesh.vertexCount < 4)
            return;

        Vector4 tileAnimIndex = new Vector4((start), (end), t1);

        // GetUVs fills a copy of uv3, so the list must be set back for the change to take effect.
        var uvs = new List<Vector4>();
        _mesh.GetUVs(2, uvs);
        for (int i = 0; i < uvs.Count; i++)
        {
            uvs[i] = tileAnimIndex;
        }
        _mesh.SetUVs(2, uvs);
    }
}
