/// <summary>
/// The kind of a PlayerBehaviorController.
/// </summary>
public enum ControllerType
{
}
