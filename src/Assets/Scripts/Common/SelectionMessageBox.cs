using System;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// A message box that asks yes or no; OnYesDelegate runs on yes.
    /// </summary>
    public class SelectionMessageBox : MessageBox
    {
        public Action OnYesDelegate;
    }
}
