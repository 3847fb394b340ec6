using System;

/// <summary>
/// Times on the game server's clock, which counts seconds from 1970-01-01 UTC.
/// </summary>
public static class ServerTimeExtension
{
    private static readonly DateTime ServerClockStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    public static long SecondsSinceServerStart(this DateTime time)
    {
        return (long)(time.ToUniversalTime() - ServerClockStart).TotalSeconds;
    }
}
