using System.Collections.Generic;

/// <summary>
/// Whether each shared button takes taps; a sequence disables its back button while it runs.
/// </summary>
public static class ButtonStateManager
{
    private static readonly Dictionary<CommonButtonId, bool> _buttonEnabled = new Dictionary<CommonButtonId, bool>();

    public static void SetButtonEanbled(CommonButtonId id, bool enabled)
    {
        _buttonEnabled[id] = enabled;
    }
}
