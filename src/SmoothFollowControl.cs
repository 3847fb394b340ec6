/*
 * Ties a follower transform to a target across two cameras. Initialize takes a flag for whether
 * the target is UI, the target and an offset, the target camera, the follower and the follower
 * camera. SetFollow switches following on or off, and HandleFollowUpdate is the private update
 * step.
 */
using UnityEngine;

public class SmoothFollowControl
{
    private bool _targetIsUI;

    private Transform _targetNode;
    private Camera _targetCamera;
    private Transform _followNode;
    private Camera _followCamera;

    public void Initialize(bool targetIsUI, Transform target, Vector3 targetOffset, Camera targetCamera,
        Transform follower,
        Camera followerCamera)
    {
    }

    public void Uninitialize()
    {
    }

    public void SetFollow(bool isFollow)
    {
    }

    private void HandleFollowUpdate()
    {
    }

}
