using Assets.Scripts.Logical.GameMode;

namespace Assets.Scripts.Logical.Spache.VirtualUI.Modes
{
    /// <summary>
    /// A dialog that pops up offering level modes.
    /// </summary>
    public class DiamondPoping
    {
        private Multi<int, LevelMode> _modes;

        public void DoPop(Multi<int, LevelMode> modes)
        {
            _modes = modes;
        }
    }

    /// <summary>
    /// The hall's dialog for choosing the mode to play.
    /// </summary>
    public class HallModeChooseDialog : DiamondPoping
    {
        public static readonly HallModeChooseDialog Instance = new HallModeChooseDialog();
    }
}
