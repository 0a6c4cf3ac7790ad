namespace core_wrapper
{
    /// <summary>
    /// Level of a line written through CoreSDK.Log; same names and order as the engine's levels.
    /// </summary>
    internal enum LogLevel
    {
        DEBUG,
        INFO,
        WARNING,
        ERROR,
        CRITICAL,
        EXCEPTION
    }
}
