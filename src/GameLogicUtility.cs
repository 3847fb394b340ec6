using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;

public static class GameLogicUtility
{
    /// <summary>
    /// The id of the role at the given place of the hall showcase; 0 for an empty place.
    /// </summary>
    public static uint GetRoleId(byte index)
    {
        List<RoleData> roles = ResourceManager.Instance.RoleNodeContainer;
        if (index >= roles.Count || roles[index].LogicPlayer == null)
            return 0;
        return roles[index].LogicPlayer.ID;
    }
}
