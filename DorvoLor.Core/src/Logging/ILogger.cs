/*
 * Logging contract: SimpleLogger drops entries below LogLevel and passes each kept entry to
 * NewLogEvent handlers.
 */
using System;
using System.Reflection;

namespace DorvoLor.Core.Logging
{
    public interface ILogger
    {
        LogEntryType LogLevel { get; set; }

        event LogEventHandler NewLogEvent;

        void AddLog(LogEntryType logEntryType, string message);

        void AddLog(LogEntryType logEntryType, MethodBase method, Exception exception);
    }
}
