namespace Assets.Scripts.Framework.Event
{
    /// <summary>
    /// Ids of the game events sent through EventDispatcher.
    /// </summary>
    public enum GameEventID
    {
        UI_PETUIINTERFACE_VISIBLECHANGE,
        UI_PETLOTTERYUIINTERFACE_VISIBLECHANGE,
        UI_PETLOTTERYACTION,
        UI_PETGETUIVIEW_SHOW,
        UI_PETGETUIVIEW_CONFRIM,
        UI_BACKCITYBTNCLICK,
        UI_PROPINTERFACE_SHOW,
    }
}
