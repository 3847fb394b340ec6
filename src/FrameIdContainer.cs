using System.Collections.Generic;

/// <summary>
/// Instance ids of level entities that the level marks, such as its bosses.
/// </summary>
public class FrameIdContainer : HashSet<int>
{
    public bool IsTarget(int id)
    {
        return Contains(id);
    }
}
