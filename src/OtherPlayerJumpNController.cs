/// <summary>
/// Multi-jump of a player that is played back rather than controlled here.
/// </summary>
public class OtherPlayerJumpNController : JumpNController
{
}
