/*
 * Moves a transform along a CurvySpline at a set speed and direction, with distance events. It is
 * marked ExecuteInEditMode, so Start and Update also run in the editor. Start caches the
 * transform, optionally picks the nearest spline and, when a spline is set, refreshes it and
 * places the object; RegisterDistanceEvent and SplinePointEvent handle distance notifications.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

[ExecuteInEditMode]
public class SplineMovementController : MonoBehaviour
{
	private const float StepSize = 0.002f;

	/// <summary>
	/// The values are +1 and -1 rather than 0 and 1.
	/// </summary>
	public enum Direction
	{
		Forward = 1,
		Backward = -1
	}

	public delegate void SplinePointEventHandler(float tf, float distance);

	public CurvySpline Spline;

	public CurvyClamping Clamping;

	public bool AutoAttachNearestSpline;

	public float InitialDistance;

	public float Speed;

	public SplineMovementController.Direction Dir;

	public bool SetOrientation;

	private float _distance;

	private Transform _transform;

	/// <summary>
	/// Pairs of floats kept for registered distance events.
	/// </summary>
	private List<KeyValuePair<float, float>> _distanceEventList;

	public event SplineMovementController.SplinePointEventHandler SplinePointEvent;

	public Transform ModelTransform
	{
		get;
		set;
	}

	public float Distance
	{
		set
		{
		}
	}

	protected virtual void OnSplinePoint(float tf, float distance)
	{
	}

	public void Start()
	{
		this._transform = base.transform;
		if (this.AutoAttachNearestSpline)
		{
			// The as cast yields null if the nearest spline is not a CurvySpline, and the check
			// below then skips placement.
			this.Spline = (CurvySpline.GetNearestSpline(this._transform.position) as CurvySpline);
		}
		// Without a spline, nothing is refreshed or placed.
		if (this.Spline != null)
		{
			this.Spline.Refresh();
			this.InitPosAndRot();
		}
	}

	public void Update()
	{
	}

	private void InitPosAndRot()
	{
	}

	public void RegisterDistanceEvent(float distance)
	{
	}

	private void FireEvent(float tf)
	{
	}

	public void Attach(CurvySpline spline)
	{
	}
}
