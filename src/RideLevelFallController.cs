/*
 * A PlayerBehaviorController subclass with private enter, update and leave handlers for falling
 * and a separate UpdateVelocity step, next to its overrides of the motion delegate setup and clear
 * methods.
 */
using UnityEngine;

public class RideLevelFallController : PlayerBehaviorController
{
    public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animationCtrler)
    {
    }

    public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animationCtrler)
    {
    }
    
    private void OnEnterFalling()
    {
    }

    private void OnUpdateFalling()
    {
    }

    private void UpdateVelocity()
    {
    }

    private void OnLeaveFalling()
    {
    }
}
