// Stand-in for the FingerGestures input library: the finger-slot component that TouchGetsture extends and the
// global drag events, which keep their handlers, so a test can drag as a finger would.
using System.Collections.Generic;
using UnityEngine;

public enum EFingerGestureType
{
    OnSwitchTouchIndex
}

/// <summary>
/// What a finger slot holds: the index of its touch in Input and the touch's screen position.
/// </summary>
public class FingerGestureData
{
    public int currentFingerTouchIndex = -1;
    public Vector2 currentFingerPos;
}

public class FingerGesture : MonoBehaviour
{
    public enum FingerPhase
    {
    }

    public int MaxFingers = 5;
    public bool SimultaneousFingerGestures;
    public bool EnableDrag = true;

    protected Dictionary<int, FingerGestureData> data = new Dictionary<int, FingerGestureData>();

    /// <summary>
    /// Makes a slot for each finger, none of them with a touch yet.
    /// </summary>
    protected virtual void Start()
    {
        for (int i = 0; i < MaxFingers; i++)
            data[i] = new FingerGestureData();
    }

    protected virtual void Update()
    {
    }

    protected void InvokeButton(EFingerGestureType type, int finger)
    {
    }

    protected void UpdateScreenPosDelta(FingerGestureData finger)
    {
    }
}

public static class FingerGestures
{
    public delegate void DragBeginEventHandler(Vector2 fingerPos, Vector2 startPos);
    public delegate void DragMoveEventHandler(Vector2 fingerPos, Vector2 delta);
    public delegate void DragEndEventHandler(Vector2 fingerPos);

    public static DragBeginEventHandler OnDragBegin;
    public static DragMoveEventHandler OnDragMove;
    public static DragEndEventHandler OnDragEnd;
}
