using System.Collections.Generic;
using Assets.Scripts.Common;

/// <summary>
/// Run-wide values that the player controller reads: whether this game's player is the owner (and
/// not another player played back), and the key commands whose connections are rewired.
/// </summary>
public class GlobalVariables : Singleton<GlobalVariables>
{
    public bool IsOwner = true;

    /// <summary>
    /// Commands that still use their original connection out of the running node.
    /// </summary>
    public readonly List<string> OriginalKeyCommands = new List<string>();

    /// <summary>
    /// Nodes whose command connections have been changed.
    /// </summary>
    public readonly List<string> CurrentKeyBranches = new List<string>();
}
