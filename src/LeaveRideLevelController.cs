/// <summary>
/// A FallController subclass that overrides only the motion delegate setup and clear methods.
/// </summary>
public class LeaveRideLevelController : FallController
{
	public override void SetupMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animationCtrler)
	{
	}

	public override void ClearMotionDelegate(Assets.Scripts.Framework.Animation.DAnimationController animationCtrler)
	{
	}
}
