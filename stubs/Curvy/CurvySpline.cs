// Stand-in for the Curvy spline library: a spline through its child transforms, found by nearness.
using System.Collections.Generic;
using UnityEngine;

public enum CurvyClamping
{
}

/// <summary>
/// The control points are the children in order; the curve is a Catmull-Rom spline through them,
/// kept as a polyline of Samples points a segment.
/// </summary>
public class CurvySpline : MonoBehaviour
{
    const int Samples = 10;

    readonly List<Vector3> _points = new List<Vector3>();

    /// <summary>
    /// The active spline whose curve passes nearest to p, or null when there is none.
    /// </summary>
    public static CurvySpline GetNearestSpline(Vector3 p)
    {
        CurvySpline nearest = null;
        float best = float.MaxValue;
        foreach (CurvySpline spline in FindObjectsOfType<CurvySpline>())
        {
            spline.Refresh();
            float d = spline.SqrDistance(p);
            if (d < best)
            {
                best = d;
                nearest = spline;
            }
        }
        return nearest;
    }

    public void Refresh()
    {
        List<Vector3> cp = new List<Vector3>();
        foreach (Transform child in transform)
            cp.Add(child.position);
        _points.Clear();
        for (int i = 0; i + 1 < cp.Count; i++)
        {
            Vector3 p0 = cp[Mathf.Max(i - 1, 0)];
            Vector3 p1 = cp[i];
            Vector3 p2 = cp[i + 1];
            Vector3 p3 = cp[Mathf.Min(i + 2, cp.Count - 1)];
            for (int s = 0; s < Samples; s++)
            {
                float t = s / (float)Samples;
                _points.Add(0.5f * (2f * p1 + (p2 - p0) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * (t * t)
                    + (3f * p1 - p0 - 3f * p2 + p3) * (t * t * t)));
            }
        }
        if (cp.Count > 0)
            _points.Add(cp[cp.Count - 1]);
    }

    /// <summary>
    /// The squared distance from p to the nearest segment of the sampled curve.
    /// </summary>
    float SqrDistance(Vector3 p)
    {
        float best = float.MaxValue;
        for (int i = 0; i < _points.Count; i++)
        {
            Vector3 a = _points[i];
            Vector3 ab = i + 1 < _points.Count ? _points[i + 1] - a : Vector3.zero;
            float len = Vector3.Dot(ab, ab);
            float t = len > 0f ? Mathf.Clamp01(Vector3.Dot(p - a, ab) / len) : 0f;
            Vector3 d = p - (a + ab * t);
            best = Mathf.Min(best, Vector3.Dot(d, d));
        }
        return best;
    }
}
