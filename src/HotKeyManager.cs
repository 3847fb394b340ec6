using System.Collections.Generic;

/// <summary>
/// Keeps the player controllers that take keyboard shortcuts.
/// </summary>
public static class HotKeyManager
{
    private static readonly List<AlicePlayerController> _handlers = new List<AlicePlayerController>();

    public static void RegisterHandler(AlicePlayerController handler)
    {
        if (!_handlers.Contains(handler))
            _handlers.Add(handler);
    }

    public static void Unregister(AlicePlayerController handler)
    {
        _handlers.Remove(handler);
    }
}
