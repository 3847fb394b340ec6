/// <summary>
/// The shared buttons whose state ButtonStateManager keeps.
/// </summary>
public enum CommonButtonId
{
    P_SELECT_ROLE_BACK,
    P_SETTING_BACK,
    P_QA_BACK,
    P_RATE_FLOW_BACK,
    P_ABOUT_BACK,
    P_SYS_BACK,
    QUALITY_SETTING_BTN_BACK
}
