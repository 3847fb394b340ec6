/*
 * Animation controller subclass whose node setup override does nothing.
 */
using Assets.Scripts.Framework.Animation;

public class FlyPetCommonAnimation : DAnimationController
{
    public override void InitializeNodes()
    {
    }
}
