/*
 * Declares a path made of LTBezier segments, with a total length, per-segment length ratios, an
 * orient-to-path flag, and methods that place a Transform at a ratio along the path in world or
 * local space, with an optional up vector.
 */
using UnityEngine;

public class LTBezierPath {
    public float length;
    public bool orientToPath;
    private LTBezier[] beziers;
    private float[] lengthRatio;
    public LTBezierPath(Vector3[] pts_) {
    }
    public void place(Transform transform, float ratio) {
    }
    public void place(Transform transform, float ratio, Vector3 worldUp) {
    }
    public void placeLocal(Transform transform, float ratio) {
    }
    public void placeLocal(Transform transform, float ratio, Vector3 worldUp) {
    }
}
