/*
 * A Unity component for the doppelganger model that follows the player. Outside code sets its
 * public appear and disappear effect handles and the player controller. StartFollow and StopFollow
 * toggle following, with a LateUpdate step run each frame.
 */
using Assets.Scripts.Logical.Player.Ability;
using UnityEngine;

public class DoppelgangerFollow : MonoBehaviour
{
    public uint DoppeAppearEffectHandle;
    
    public uint DoppeDisappearEffectHandle;

    public AlicePlayerController PlayerController;

    private Animation _animation;

    private bool _beginFollow;

    private Transform _cachedTransform;

    protected void Awake()
    {
    }

    public void StartFollow()
    {
    }

    public void StopFollow()
    {
        // Stopping only clears the flag; the cached transform and animation stay in place for a
        // later StartFollow.
        _beginFollow = false;
    }

    protected void FollowPrepare()
    {
    }

    protected void LateUpdate()
    {
    }
}
