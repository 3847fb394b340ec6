namespace Protocol
{
    /// <summary>
    /// A package that the client sends to the game server.
    /// </summary>
    public class CSCltPkg
    {
    }

    /// <summary>
    /// A package that the game server sends to the client.
    /// </summary>
    public class CSSvrPkg
    {
    }
}
