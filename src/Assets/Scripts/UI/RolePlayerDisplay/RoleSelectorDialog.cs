using Assets.Scripts.Common;
using Assets.Scripts.UICommon;

namespace Assets.Scripts.UI.RolePlayerDisplay
{
    /// <summary>
    /// The dialog for picking the roles to play with, limited by its mode type, with a save button.
    /// </summary>
    public class RoleSelectorDialog : PopupDialog
    {
        public readonly ButtonScript SaveBtn = new ButtonScript();

        public RoleSelectorModeType ModeType { get; private set; }

        public void Initialize(RoleSelectorModeType modeType)
        {
            ModeType = modeType;
        }
    }
}
