using System.Collections.Generic;
using Assets.Scripts.Logical.GameMode;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// A dialog that opens on a stack of dialogs (UIManager.DefaultStorage) and carries the level
    /// mode it was opened for.
    /// </summary>
    public class PopupDialog
    {
        public delegate void OnClosed();

        public LevelMode Mode;
        public OnClosed OnClosedDeleg;

        /// <summary>
        /// Puts the dialog on top of the stack.
        /// </summary>
        public void Open(List<PopupDialog> storage)
        {
            storage.Add(this);
        }
    }
}
