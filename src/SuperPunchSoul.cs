/*
 * A Unity component for a flying soul. It takes a target position and an arrival callback through
 * write-only properties, has Awake and Update, and keeps a completion flag.
 */
using UnityEngine;

public class SuperPunchSoul : MonoBehaviour
{
    public delegate void OnFlyArrivedTarget();

    /// <summary>
    /// Starts false by default until the soul's update work marks it done.
    /// </summary>
    private bool _updateCompleted;

    private Transform _transform;

    private OnFlyArrivedTarget _onFlyArrivedTargetDeleg;

    /// <summary>
    /// Both properties only have setters, so the target and callback can be assigned but not read
    /// back from outside.
    /// </summary>
    public Vector3 Target
    {
        set {}
    }

    public OnFlyArrivedTarget OnFlyArrivedTargetDeleg
    {
        set {}
    }

    protected void Awake()
    {
    }

    protected void Update()
    {
    }
}
