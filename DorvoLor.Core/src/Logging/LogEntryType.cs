namespace DorvoLor.Core.Logging
{
    /// <summary>
    /// Kinds of log entry, from the least to the most important. The LogLevel setting (an int in
    /// app.config) is one of these values: an entry is shown when its kind is at or above it, so 0
    /// (Debug) shows everything and 8 (Error) only errors.
    /// </summary>
    public enum LogEntryType
    {
        Debug = 0,
        Network = 1,
        Log = 2,
        Info = 3,
        Information = 4,
        Success = 5,
        Note = 6,
        Warning = 7,
        Error = 8
    }
}
