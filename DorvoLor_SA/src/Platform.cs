namespace DorvoLor.Lib
{
    /// <summary>
    /// Where a price window's prices come from: the ZeroMQ trade bus (Sierra) or a named pipe
    /// (SierraExternal).
    /// </summary>
    public enum Platform
    {
        Sierra,
        SierraExternal
    }
}
