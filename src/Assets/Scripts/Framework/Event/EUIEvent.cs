namespace Assets.Scripts.Framework.Event
{
    /// <summary>
    /// Ids of the UI events sent through EventDispatcher.
    /// </summary>
    public enum EUIEvent
    {
        OnHallMainUIVisibleChange,
        OnRoleUIVisibleChange,
        OnThroughUIVisibleChange,
        OnThroughDetailUIVisibleChange,
        OnThroughSettleUIVisibleChange,
        OnAwardPanelConfrimBtnClickEvent,
        OnRoleUISelectRoleEvent,
        OnLoadingUIVisibleChange,
    }
}
