/*
 * A PlayerBehaviorController subclass with private enter, update and leave handlers for corner
 * pushing, next to its overrides of the motion delegate setup and clear methods.
 */
using UnityEngine;

public class PushingCornerController : PlayerBehaviorController
{
    public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation)
    {
    }

    private void OnEnterPushingCorner()
    {
    }

    private void OnUpdatePushingCorner()
    {
    }

    private void OnLeavePushingCorner()
    {
    }

    public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animation)
    {
    }
}
