/*
 * Carries one log entry (time, kind and text) to the NewLogEvent handlers. The values are set only
 * by the constructor.
 */
using System;

namespace DorvoLor.Core.Logging
{
    public delegate void LogEventHandler(LogEventArgs e);

    /// <summary>
    /// One log entry as handed to the NewLogEvent handlers.
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(DateTime time, LogEntryType logEntryType, string logMessage)
        {
            Time = time;
            LogEntryType = logEntryType;
            LogMessage = logMessage;
        }

        /// <summary>
        /// SimpleLogger sets this from DateTime.Now and writes it to the log file to the
        /// millisecond.
        /// </summary>
        public DateTime Time { get; private set; }
        public LogEntryType LogEntryType { get; private set; }
        public string LogMessage { get; private set; }
    }
}
