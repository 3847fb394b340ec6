/// <summary>
/// Falling of a player that is played back rather than controlled here.
/// </summary>
public class OtherPlayerFallController : FallController
{
}
