using UnityEngine;

public partial class UITabGroup
{
    /// <summary>
    /// Selects the tab of the given button.
    /// </summary>
    public void SwitchTab(Transform tab)
    {
        HandleTabSelected(tab.gameObject);
    }
}
