using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using StructureMap;

namespace DorvoLor.Core.Logging
{
    /// <summary>
    /// Keeps the last 1000 entries at or above LogLevel, hands each to the NewLogEvent handlers (a handler
    /// added later first gets the entries kept so far) and appends it to a daily file,
    /// "&lt;process name&gt;_yyyyMMdd.log", in the folder stored under SettingsKeys.LogPath.
    /// </summary>
    public class SimpleLogger : ILogger
    {
        private const int KeptEntries = 1000;
        private readonly object _sync = new object();
        private readonly List<LogEventArgs> _entries = new List<LogEventArgs>();
        private LogEventHandler _newLogEvent;

        public LogEntryType LogLevel { get; set; }

        public event LogEventHandler NewLogEvent
        {
            add
            {
                lock (_sync)
                {
                    foreach (var entry in _entries)
                    {
                        value(entry);
                    }
                    _newLogEvent += value;
                }
            }
            remove
            {
                lock (_sync)
                {
                    _newLogEvent -= value;
                }
            }
        }

        public void AddLog(LogEntryType logEntryType, string message)
        {
            if (logEntryType < LogLevel)
            {
                return;
            }

            var entry = new LogEventArgs(DateTime.Now, logEntryType, message);
            lock (_sync)
            {
                _entries.Add(entry);
                if (_entries.Count > KeptEntries)
                {
                    _entries.RemoveAt(0);
                }
                WriteToFile(entry);
                _newLogEvent?.Invoke(entry);
            }
        }

        public void AddLog(LogEntryType logEntryType, MethodBase method, Exception exception)
        {
            var source = method == null ? string.Empty : string.Format("{0}.{1}: ", method.DeclaringType?.Name, method.Name);
            AddLog(logEntryType, source + (exception == null ? string.Empty : exception.ToString()));
        }

        private static void WriteToFile(LogEventArgs entry)
        {
            try
            {
                var folder = ObjectFactory.GetInstance<SettingsBag>().GetString(SettingsKeys.LogPath);
                if (string.IsNullOrEmpty(folder))
                {
                    return;
                }
                Utils.CheckPath(folder);
                var file = Path.Combine(folder, string.Format("{0}_{1:yyyyMMdd}.log", Process.GetCurrentProcess().ProcessName, entry.Time));
                using (var stream = new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                using (var writer = new StreamWriter(stream))
                {
                    writer.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}", entry.Time, entry.LogEntryType, entry.LogMessage);
                }
            }
            catch (Exception)
            {
                // A log file that cannot be written must not stop the program; the entry is still
                // kept and shown.
            }
        }
    }
}
