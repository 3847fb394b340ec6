using Protocol;

namespace Assets.Scripts.Logical.GameMode
{
    /// <summary>
    /// The level model that a mode starts.
    /// </summary>
    public class LevelModel
    {
        public MGROUP_CS_LEVEL_MODEL LevelMode;
    }

    /// <summary>
    /// A way to play a level, as the hall offers it.
    /// </summary>
    public class LevelMode : LevelModel
    {
    }
}
