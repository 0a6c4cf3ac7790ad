/*
 * Writes log lines to a file through one background thread, or sends them to the core library's
 * logging while server mode is on. Callers on any thread turn a message into a LogInfo holding a
 * UTC timestamp, a thread id, a category and a closure that writes the body. PushAction appends it
 * to a shared list and sets logEvent; LoggerThread takes entries one at a time and writes each
 * under syncWriteLock_. A one-shot timer checks the file size and has the file rolled to the next
 * numbered name. Turning server mode on or off runs a handshake over pausedEvent and unpauseEvent
 * that closes or reopens the file handles.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Timers;
using System.Runtime.CompilerServices;

using core_wrapper;
using braredex.threading;
using PushAction = System.Action;

namespace braredex.util
{
    /// <summary>
    /// The static constructor builds the single instance, and the private constructor calls Start,
    /// so the file and writer thread exist on first use, before InitLogger sets any options.
    /// </summary>
    public class Logger
    {
        // Keeps the information of a log line to write out
        private struct LogInfo
        {
            /// <summary>
            /// Writes the level tag and body; it runs on the logger thread after the header has
            /// been written.
            /// </summary>
            public PushAction logAction;
            /// <summary>
            /// Only used to decide console echo; exception entries are stored here as Critical.
            /// </summary>
            public LogEntryType logEntryType;
            /// <summary>
            /// Taken when the message is queued, not when it is written, so a backed-up queue still
            /// shows the caller's time.
            /// </summary>
            public DateTime currentTime;
            /// <summary>
            /// Printed as seven zero-padded digits in the line header.
            /// </summary>
            public uint threadId;
            public string categoryString;
        };

        protected enum LogEntryType
        {
            Debug,
            Info,
            Warning,
            Error,
            Critical,
            Exception,
        };

        /// <summary>
        /// Pending entries in arrival order, guarded by lock(this) on the singleton; Restart swaps
        /// in a new list.
        /// </summary>
        private static List<LogInfo> logList = new List<LogInfo>();
        /// <summary>
        /// Set when entries are queued, or to wake the thread for a roll, a pause or shutdown; the
        /// thread resets it only after finding the list empty.
        /// </summary>
        private static ManualResetEvent logEvent = new ManualResetEvent(false);
        /// <summary>
        /// The logger thread sets this once after closing the file for a pause and again after
        /// reopening it; the ServerMode setter waits on it both times.
        /// </summary>
        private static ManualResetEvent pausedEvent = new ManualResetEvent(false);
        /// <summary>
        /// Released by the ServerMode setter to let a paused logger thread reopen the file.
        /// </summary>
        private static ManualResetEvent unpauseEvent = new ManualResetEvent(false);

        // Flag kept to make sure all logger messages are processed before the application
        //    terminates.  This is somewhat dicey because if PushAction AND shutdown get called
        //    at the same time, we may break pretty badly.  However, PushAction should be called
        //    in a single threaded manner as any logging done outside of the main SDK thread
        //    happens before and after SDK processing.  
        private static volatile bool ProcessLogMessages = true;
        /// <summary>
        /// True from CreateLog until LoggerThread exits; while false, the next queued message or
        /// InitLogger restarts the logger.
        /// </summary>
        private static volatile bool running_ = false;

        // Have the logger stop the file writes and reopen the FileStream and StreamWriter
        //   which allow the current log file to be opened for reading/copy. 
        private static volatile bool pause_ = false;

        // Instructs logger to roll the log file
        private static volatile bool rollLogfile_ = false;

        // Flag to divert logging to the server.  Set only by a client-specific class
        private static bool serverMode = false;

        // The output stream to disk
        private static StreamWriter m_StreamWriter = null;
        private static FileStream m_FS = null;
        /// <summary>
        /// Full path of the current file; changed by SetLogFileName on each roll.
        /// </summary>
        private string m_logFileName = "";

        private static Logger m_instance = null;

        private bool m_toConsole;
        /// <summary>
        /// Called on the caller's thread right after a Critical message is queued, before it is
        /// written.
        /// </summary>
        private Action<string> onCriticalTask_;
        /// <summary>
        /// Created the first time server mode is turned on; server log calls run on its thread in
        /// the order they were queued.
        /// </summary>
        private WorkerQueue logQueue_ = null;

        // For rolling over the log file based on file size
        private string logDate_ = string.Empty;
        private System.Timers.Timer rollTimer_ = null;
        /// <summary>
        /// Never reset; each SetLogFileName call adds one, so the first file is .1 and each roll or
        /// restart takes the next number.
        /// </summary>
        private ushort logVersion_ = 0;
        /// <summary>
        /// Compared with the file length in bytes: 350 × 1,048,576 = 367,001,600.
        /// </summary>
        private static long ROLL_SIZE_MB = 367001600; // ~350 MB
        /// <summary>
        /// Timer interval in milliseconds: 1,080,000 / 60,000 = 18 minutes.
        /// </summary>
        private static long ROLL_SIZE_INTERVAL = 1080000; // 18 minutes

        /// <summary>
        /// Only guards creating the singleton in the static constructor.
        /// </summary>
        private static object syncObject_ = new object();
        /// <summary>
        /// Serialises use of m_StreamWriter and m_FS between the logger thread and the roll timer
        /// thread.
        /// </summary>
        private static object syncWriteLock_ = new object();

        // ServerMode Property
        internal static bool ServerMode
        {
            get { return serverMode; }

            set
            {
                if (value == true)
                {
                    // When the logger is not running, setting true does nothing and serverMode
                    // stays false.
                    if (running_ == true)
                    {
                        serverMode = true;
                        m_instance.StartLogQueue();

                        // Signal to logger to PAUSE. Already paused (on a second set), the event
                        // stays set, so the wait below returns at once.
                        if (!pause_)
                            pausedEvent.Reset();
                        pause_ = true;
                        unpauseEvent.Set();
                        // Wakes the logger thread from its wait on logEvent, so it loops round and
                        // sees pause_.
                        logEvent.Set();

                        // Reset before waiting, so the logger thread blocks in its pause until
                        // server mode is turned off.
                        unpauseEvent.Reset();

                        // Wait for the logger to pause
                        pausedEvent.WaitOne();
                    }
                }
                else if (running_ == true) // unset Server Mode
                {
                    // Toggle the pause_ flag to instruct the Logger thread to resume its work processing.
                    pause_ = false;
                    // Reset so that the wait below returns only after the logger thread signals
                    // that it has reopened the file.
                    pausedEvent.Reset();
                    // Releases the logger thread blocked in its pause.
                    unpauseEvent.Set();
                    pausedEvent.WaitOne();

                    // Cleared only once the file is open again, so messages keep going to the
                    // server until the file writer is back.
                    serverMode = false;
                }
            }
        }


        ///////////////////////// METHODS AND PROPERTIES /////////////////////////
        // Get Singleton instance
        public static Logger Instance
        {
            get { return m_instance; } 
        }

        // Obtain log file name (mostly used by CATALYST for log file copy)
        internal string LogFileName
        {
            get { return m_logFileName; }
        }

        // Returns the LogToConsole state
        public bool LogToConsole
        {
            get { return m_toConsole; }
        }

        public bool IsDebugEnabled { get; private set; }


        /// <summary>
        /// Runs the private constructor, which also starts the writer thread, the first time the
        /// type is used.
        /// </summary>
        static Logger()
        {
            lock (syncObject_)
            {
                m_instance = new Logger();
            }
        }

        /// <summary>
        /// Options apply to messages queued afterwards; the thread is restarted only when a
        /// previous ShutDown has let it exit.
        /// </summary>
        internal static Logger InitLogger(bool toConsole, bool logDebug, Action<string> onCriticalTask)
        {
            m_instance.m_toConsole = toConsole;
            m_instance.IsDebugEnabled = logDebug;
            m_instance.onCriticalTask_ = onCriticalTask;

            if (!running_)
            {
                m_instance.Restart();
            }

            return m_instance;
        }

        internal static void ShutDown()
        {
            m_instance.StopRollTimer();
            // From here shouldStop turns true once the list is empty, so entries already queued
            // are still written before the thread exits.
            ProcessLogMessages = false;
            logEvent.Set();  // Wake up the logger thread so it can finish processing if it's asleep
        }

        #region Public Logger API's
        public void Info(string logMessage)
        {
            // Six spaces fill the category column at the same width CatLogger pads categories to,
            // keeping the columns aligned.
            CreatePushAction(logMessage, LogEntryType.Info, "      ");
        }

        public void Debug(string logMessage)
        {
            Debug("      ", logMessage);
        }

        public void Warning(string logMessage)
        {
            Warning("      ", logMessage);
        }

        public void Error(string logMessage)
        {
            Error("      ", logMessage);
        }

        public void Critical(string logMessage)
        {
            Critical("      ", logMessage);
        }

        public void LogException(string heading, Exception exception)
        {
            LogException("      ", heading, exception);
        }

        #endregion

        #region Internal Logger API
        internal void Info(string category, string logMessage)
        {
            CreatePushAction(logMessage, LogEntryType.Info, category);
        }

        internal void Info(string category, MemoryStream logData)
        {
            // Each byte of the stream contents becomes one character of the message.
            CreatePushAction(new string(Array.ConvertAll(logData.ToArray(), b => (char)b)), LogEntryType.Info, category);
        }

        internal void Debug(string category, string logMessage)
        {
            // Debug messages are dropped here when disabled, before any entry or closure is
            // created.
            if (!IsDebugEnabled)
            {
                return;
            }
            CreatePushAction(logMessage, LogEntryType.Debug, category);
        }

        internal void Warning(string category, string logMessage)
        {
            CreatePushAction(logMessage, LogEntryType.Warning, category);
        }

        internal void Error(string category, string logMessage)
        {
            CreatePushAction(logMessage, LogEntryType.Error, category);
        }

        internal void Critical(string category, string logMessage)
        {
            CreatePushAction(logMessage, LogEntryType.Critical, category);
            // Fires once the message is queued, not once it has reached the file.
            onCriticalTask_?.Invoke(logMessage);
        }

        internal void LogException(string category, string heading, Exception exception)
        {
            // The exception is captured by the closure and formatted later on the logger thread.
            CreatePushAction(heading, LogEntryType.Exception, category, exception);
        }
        #endregion

        [MethodImpl(MethodImplOptions.Synchronized)]
        Logger()
        {
            // Create directory under path
            if (!Directory.Exists(ApiSettings.LogDirectory))
            {
                Directory.CreateDirectory(ApiSettings.LogDirectory);
            }

            DateTime now = DateTime.UtcNow;
            // The date is taken once, in UTC, and reused in every file name, so rolled files keep
            // the date the logger started.
            logDate_ = string.Format("{0:MM-dd-yyyy}", now);

            Start();
        }

        /// <summary>
        /// Runs on a timer thread. Because AutoReset is false, stopping and restarting the timer
        /// around the check gives one check per interval with no overlap.
        /// </summary>
        private void OnRollLogFile(Object source, ElapsedEventArgs e)
        {
            rollTimer_.Stop();

            // While paused the writer is closed, so the size is read from disk and the roll is
            // done here; otherwise the logger thread is asked to do it.
            if (pause_)
            {
                long current_file_size = 0;
                try
                {
                    current_file_size = new FileInfo(LogFileName).Length;
                }
                catch (Exception ex)
                {
                    // If the size check fails, the size stays 0 and no roll happens this round.
                    LogException("OnRollLogFile unable to check " + LogFileName + " size. ", ex);
                }

                if (current_file_size > ROLL_SIZE_MB)
                {
                    // Roll log file (roll version to keep original so we don't lose data in Catalyst)
                    SetLogFileName(); // Increments Version & creates path for SDK returns
                    core_wrapper.CoreSDK.RollLogFile();
                    Info("R O L L I N G   " + ApiSettings.LogStartupPrefix + "   A P P L I C A T I O N");
                    Info("SDK Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString());

                    if (null != JALVOZO.Instance)
                    {
                        Info("Options received - " + JALVOZO.Instance.Options.ToString());
                    }
                }
            }
            else
            {
                lock (syncWriteLock_)
                {
                if (null != m_StreamWriter)
                {
                    // Flushing first makes m_FS.Length include buffered text.
                    m_StreamWriter.Flush();
                    if (m_FS.Length > ROLL_SIZE_MB)
                    {
                        // The reopen itself runs on the logger thread, after this wakes it.
                        rollLogfile_ = true;

                        logEvent.Set(); // Wake up the logger for roll log functionality.
                    }
                }
                }
            }

            rollTimer_.Start();
        }

        private void StartLogQueue()
        {
            if (logQueue_ == null)
            {
                logQueue_ = new WorkerQueue("ServerLog");

                logQueue_.Start();
            }
        }

        /// <summary>
        /// Writes a closing line to the old file and closes it. CreateLog then raises the version
        /// and opens the next file. Called on the logger thread outside the write lock.
        /// </summary>
        private void ReopenFileHandles()
        {
            if (null != m_StreamWriter)
            {
                m_StreamWriter.WriteLine("Rolling log file - this is the last line.");
                m_StreamWriter.Flush();
                m_StreamWriter.Close();
                m_FS.Close();
                m_FS.Dispose();
            }

            CreateLog();

            // Cleared only after the new file is open, so a failed open leaves the request set.
            rollLogfile_ = false;
        }

        /// <summary>
        /// New event and list discard any signal state and entries left from before; Start then
        /// creates a fresh timer, file and thread.
        /// </summary>
        private void Restart()
        {
            // Restart the log processing so we can log again
            logEvent = new ManualResetEvent(false);

            lock (this)
            {
                ProcessLogMessages = true;
                logList = new List<LogInfo>();
            }

            Start();
        }

        private void SetLogFileName()
        {
            string versionString = string.Empty;

            // Increment the version
            ++logVersion_;

            // Start at 1 as original name does not follow syntax properly (i.e. - .)
            versionString = string.Format(".{0}", logVersion_);

            // Create log file name: Prefix AppName-ProcessId.Version-Date.log
            string logFileName = ApiSettings.LogPrefix + 
                                            ApiSettings.AppName + 
                                            "-" + 
                                            System.Diagnostics.Process.GetCurrentProcess().Id.ToString() + 
                                            versionString + 
                                            "-" + 
                                            logDate_ + 
                                            ".log";

            // With prefix "sdk_", app "App", process 4120 and version 2, the name is
            // sdk_App-4120.2- followed by the MM-dd-yyyy stamp and .log.
            m_logFileName = ApiSettings.LogDirectory + ApiSettings.DirectorySeparator + logFileName;
        }

        private void CreateLog()
        {
            SetLogFileName();

            // Append keeps any text already in a file of the same name, and FileShare.ReadWrite
            // lets other processes read the file while it is open.
            m_FS = File.Open(m_logFileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);

            m_StreamWriter = new StreamWriter(m_FS);

            // Test startup
            running_ = true;

            // running_ is already true, so these Info calls do not restart the logger; they are
            // queued before the thread starts. Only the first file gets the startup banner, and a
            // restart after ShutDown gets the rolling banner.
            if (logVersion_ == 1)
            {
                Info("### APPLICATION RESTART ###");
                Info("--- S T A R T U P   " + ApiSettings.LogStartupPrefix + " ---");
                Info("SDK Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString());
            }
            else
            {
                Info("--- R O L L I N G   " + ApiSettings.LogStartupPrefix + " ---");
                Info("SDK Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString());

                if (null != JALVOZO.Instance)
                {
                    Info("Options received - " + JALVOZO.Instance.Options.ToString());
                }
            }
        }

        private void Start()
        {
            // The previous timer is disposed so a restart does not leave two roll checks running.
            if (null != rollTimer_)
            {
                rollTimer_.Stop();
                rollTimer_.Dispose();
            }

            // Checks the log file size so we can roll logs...
            rollTimer_ = new System.Timers.Timer();
            rollTimer_.AutoReset = false; // false indicates trigger event only once, then Stop must be called
            rollTimer_.Elapsed += new ElapsedEventHandler(OnRollLogFile);
            rollTimer_.Interval = ROLL_SIZE_INTERVAL;
            rollTimer_.Start();

            // Create log for placing all messages in queues...
            CreateLog();

            // A new foreground thread on each Start; the process does not exit until LoggerThread
            // returns after ShutDown.
            Thread logger = new Thread(new ThreadStart(LoggerThread))
            {
                Priority = ThreadPriority.Normal
            };

            logger.Start();
        }

        /// <summary>
        /// Called by ShutDown and again when the thread exits; the null check makes the second call
        /// harmless.
        /// </summary>
        private void StopRollTimer()
        {
            if (null != rollTimer_)
            {
                rollTimer_.Stop();
                rollTimer_.Dispose();

                rollTimer_ = null;
            }
        }

        protected bool shouldStop()
        {
            // Same lock as PushAction, so the count and the flag are read together.
            lock (this)
            {
                return (!ProcessLogMessages) && (logList.Count == 0);
            }
        }

        /// <summary>
        /// Each pass handles a pause or roll request, waits for logEvent, then takes and writes at
        /// most one entry; the loop ends once ProcessLogMessages is false and the list is empty.
        /// </summary>
        protected void LoggerThread()
        {
            Thread.CurrentThread.Name = "Logger";

            while (!shouldStop())
            {
                if (pause_)
                {
                    lock (syncWriteLock_)
                    {
                        // Closed under the write lock, so the roll timer sees a null writer rather
                        // than a closed one.
                        m_StreamWriter.Flush();
                        m_StreamWriter.Close();
                        m_StreamWriter.Dispose();
                        m_FS.Close();
                        m_FS.Dispose();

                        m_StreamWriter = null;
                        m_FS = null;
                    }

                    // Tells the ServerMode setter that the file is closed.
                    pausedEvent.Set();

                    // Pause for now...
                    unpauseEvent.WaitOne();

                    lock (syncWriteLock_)
                    {
                        // Reopens whatever name m_logFileName holds now, so a roll done by the
                        // timer during the pause makes writing resume in the new numbered file.
                        m_FS = File.Open(m_logFileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                        m_StreamWriter = new StreamWriter(m_FS);
                    }

                    // Second signal of the handshake, telling the setter that turns server mode
                    // off that the file is open again.
                    pausedEvent.Set();
                }
                else
                {
                    if (rollLogfile_)
                    {
                        ReopenFileHandles();
                    }

                    // It is possible that we returned from the work done event and the queue is empty because
                    //   another thread grabbed the work.
                    logEvent.WaitOne();
                }

                // Get the entire log to process
                LogInfo logInfo;
                lock (this)
                {
                    // Work done?
                    if (logList.Count == 0)
                    {
                        // The reset happens under the same lock PushAction uses to add and set,
                        // and only when the list is empty, so the wake-up for a new entry cannot
                        // be lost.
                        logEvent.Reset(); // Toggle event to false
                        continue;
                    }

                    // Get a work order and process
                    logInfo = logList[0];
                    // One entry per pass, taken from the front, so lines keep their queue order.
                    logList.RemoveAt(0);
                }

                // build the log info
                StringBuilder sb = new StringBuilder();

                // For thread 42 the header reads time with seven fractional digits, " | 0000042 |
                // ", the category, " | ", after which the closure adds the level tag and text.
                sb.Append(logInfo.currentTime.ToString("yyyy-MM-dd HH:mm:ss.fffffff \\| "));
                sb.Append(logInfo.threadId.ToString("D7"));
                sb.Append(" | ");
                sb.Append(logInfo.categoryString);
                sb.Append(" | ");

                lock (syncWriteLock_)
                {
                    // Header, body and flush happen under one lock, so a roll cannot split a line
                    // across files.
                    Write(sb.ToString(), logInfo.logEntryType);

                    // Execute the log statement
                    logInfo.logAction();

                    m_StreamWriter.Flush();
                }
            }

            StopRollTimer();

            // Flush to disk and close
            if (null != m_StreamWriter)
            {
                m_StreamWriter.WriteLine("Logger terminating - this is the last line.");
                m_StreamWriter.Flush();
                m_StreamWriter.Close();
                m_FS.Close();
                m_FS.Dispose();
            }

            // Lets the next queued message or InitLogger restart the logger.
            running_ = false;
        }

        /// <summary>
        /// Builds one string from the message, the exception message, inner exception and stack
        /// trace, maps the entry type to a LogLevel, and queues the call so messages reach the core
        /// library in order.
        /// </summary>
        private void LogToServer(string msg, LogEntryType logEntryType, string category, Exception ex)
        {
            string logMessage = msg;
            LogLevel level = LogLevel.INFO;

            if (!Equals(ex, null))
            {
                logMessage += " '" + ex.Message + "'";
                if (ex.InnerException != null)
                {
                    logMessage += " Inner Exception: " + ex.InnerException;
                }
                if (ex.StackTrace != null)
                {
                    logMessage += " Stack Trace: \n" + ex.StackTrace;
                }
            }

            switch (logEntryType)
            {
                case LogEntryType.Debug:
                    level = LogLevel.DEBUG;
                    break;
                case LogEntryType.Error:
                    level = LogLevel.ERROR;
                    break;
                case LogEntryType.Exception:
                    level = LogLevel.EXCEPTION;
                    break;
                case LogEntryType.Warning:
                    level = LogLevel.WARNING;
                    break;
                case LogEntryType.Critical:
                    level = LogLevel.CRITICAL;
                    break;
                default:
                    level = LogLevel.INFO;
                    break;
            }

            logQueue_.QueueTask(() =>
            {
                CoreSDK.Log(level, category, logMessage);
            });

        }

        private void CreatePushAction(string logMessage, LogEntryType logEntryType, string category, Exception ex = null)
        {
            // In server mode nothing reaches the file; if JALVOZO.Instance or JALVOZO.EdgeService
            // is null, the message is discarded.
            if (serverMode == true)
            {
                if ((JALVOZO.Instance != null) && (JALVOZO.EdgeService != null))
                {
                    LogToServer(logMessage, logEntryType, category, ex);
                }
                return;
            }

            // A message logged after ShutDown has finished restarts the thread and opens the next
            // numbered file.
            if (!running_)
            {
                m_instance.Restart();
            }

            switch (logEntryType)
            {
                case LogEntryType.Debug:
                    // Closures capture the text so formatting and file writes happen on the logger
                    // thread.
                    PushAction debugAction = () => InternalLogDebug(logMessage);
                    PushAction(debugAction, logEntryType, category);
                    break;
                case LogEntryType.Error:
                    PushAction errorAction = () => InternalLogError(logMessage);
                    PushAction(errorAction, LogEntryType.Error, category);
                    break;
                case LogEntryType.Exception:
                    PushAction exceptionAction = () => InternalLogException(logMessage, ex);
                    // Stored as Critical for the console check; the closure still writes the EXCEP
                    // tag.
                    PushAction(exceptionAction, LogEntryType.Critical, category);
                    break;
                case LogEntryType.Warning:
                    PushAction warningAction = () => InternalLogWarning(logMessage);
                    PushAction(warningAction, LogEntryType.Warning, category);
                    break;
                case LogEntryType.Critical:
                    PushAction criticalAction = () => InternalLogCritical(logMessage);
                    PushAction(criticalAction, LogEntryType.Critical, category);
                    break;
                default:
                    PushAction infoAction = () => InternalLogMessage(logMessage);
                    PushAction(infoAction, LogEntryType.Info, category);
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected void PushAction(PushAction logAction, LogEntryType logEntryType, string category)
        {
            LogInfo logInfo;
            logInfo.logAction = logAction;
            logInfo.logEntryType = logEntryType;
            // The managed thread id is always positive, so the cast keeps its value.
            logInfo.threadId = (uint) Thread.CurrentThread.ManagedThreadId;
            logInfo.categoryString = category;
            logInfo.currentTime = DateTime.UtcNow;

            lock (this)
            {
                logList.Add(logInfo);
                // Set under the same lock the logger thread uses to reset, so the signal matches
                // the list contents.
                logEvent.Set(); // signal to logger to wake up
            }
        }
        /// <summary>
        /// Writes one entry directly on the caller's thread, in the same format as LoggerThread; an
        /// ObjectDisposedException from a closed writer drops the message.
        /// </summary>
        void SyncWriteMessage(LogInfo logMsg)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(logMsg.currentTime.ToString("yyyy-MM-dd HH:mm:ss.fffffff \\| "));
                sb.Append(logMsg.threadId.ToString("D7"));
                sb.Append(" | ");
                sb.Append(logMsg.categoryString);
                sb.Append(" | ");

                lock(syncWriteLock_)
                {
                    Write(sb.ToString(), logMsg.logEntryType);
                    logMsg.logAction();
                    m_StreamWriter.Flush();
                }
            }
            catch (System.ObjectDisposedException)
            {
                return;
            }
        }

        protected void InternalLogDebug(string logMessage)
        {
            WriteLine("DEBUG ", logMessage, LogEntryType.Debug);
        }
        protected void InternalLogMessage(MemoryStream logData)
        {
            WriteLine("INFO  ", logData, LogEntryType.Info);
        }

        protected void InternalLogMessage(string logMessage)
        {
            WriteLine("INFO  ", logMessage, LogEntryType.Info);
        }

        protected void InternalLogWarning(string logMessage)
        {
            WriteLine("WARN  ", logMessage, LogEntryType.Warning);
        }

        protected void InternalLogError(string logMessage)
        {
            WriteLine("ERROR ", logMessage, LogEntryType.Error);

            // Perform actions for items that are error
            m_StreamWriter.Flush();
        }

        protected void InternalLogCritical(string logMessage)
        {
            WriteLine("CRTCL ", logMessage, LogEntryType.Critical);

            // Perform actions for items that are errors
            m_StreamWriter.Flush();
        }

        protected void InternalLogException(string header, Exception ex)
        {
            // A header "Send failed" with message "timeout" becomes Send failed 'timeout',
            // followed by inner exception and stack trace lines when present.
            string message = header + " '" + ex.Message + "'";
            if (ex.InnerException != null)
            {
                message = message + "\n Inner Exception: " + ex.InnerException;
            }

            if (ex.StackTrace != null)
            {
                message = message + "\n Stack Trace: \n" + ex.StackTrace;
            }

            WriteLine("EXCEP ", message, LogEntryType.Exception);

            // Perform actions for items that are exceptions
            m_StreamWriter.Flush();
        }

        private void Write(string text, LogEntryType logEntryType)
        {
            m_StreamWriter.Write(text);

            // display on console
            if (m_toConsole == true)
            {
                // Debug lines are echoed only when debug is enabled; every other level is always
                // echoed.
                if (((logEntryType == LogEntryType.Debug) && (IsDebugEnabled)) || (logEntryType != LogEntryType.Debug))
                {
                    Console.Write(text);
                    Console.Out.Flush();
                }
            }
        }

        private void WriteLine(string heading, MemoryStream logData, LogEntryType logEntryType)
        {
            m_StreamWriter.Write(heading);
            m_StreamWriter.Write("| ");

            // Write to log file
            byte[] stuff = logData.GetBuffer();
            // Each byte is written as one character.
            foreach(byte b in stuff)
            {
                m_StreamWriter.Write(Convert.ToChar(b));
            }
            m_StreamWriter.WriteLine();

            // display on console
            if (m_toConsole == true)
            {
                if (((logEntryType == LogEntryType.Debug) && (IsDebugEnabled)) || (logEntryType != LogEntryType.Debug))
                {
                    foreach (byte b in stuff)
                    {
                        Console.Write(Convert.ToChar(b));
                    }
                    Console.WriteLine();
                    Console.Out.Flush();
                }
            }
        }

        private void WriteLine(string heading, string text, LogEntryType logEntryType)
        {
            m_StreamWriter.Write(heading);
            m_StreamWriter.Write("| ");
            m_StreamWriter.WriteLine(text);
            
            // display on console
            if (m_toConsole == true)
            {
                if (((logEntryType == LogEntryType.Debug) && (IsDebugEnabled)) || (logEntryType != LogEntryType.Debug))
                {
                    // The console gets only the text here, since Write already echoed the header.
                    Console.WriteLine(text);
                    Console.Out.Flush();
                }
            }
        }

        public void DeleteLogs()
        {
            string filePattern = ApiSettings.LogPrefix +
                                    ApiSettings.AppName +
                                    "-*-*-*.log";
            // The pattern needs three hyphens after the app name, so it matches the
            // process-version-date names SetLogFileName builds.
            DeleteLogs(ApiSettings.LogToKeep, ApiSettings.LogDirectory, filePattern);
        }

        protected void DeleteLogs(int days, string path, string filePattern)
        {
            // Captures the MM-dd-yyyy stamp just before .log, preceded by a non-digit, such as the
            // hyphen after the version number.
            string pattern = @".*[^\d]([0|1]\d-[0-3]\d-20\d\d)\.log$";  // 20xx is correct through 2099 AD
            
            // cutoff at the start of the UTC day 'days' before today (this keeps all the files we have today)
            DateTime nowTime = DateTime.UtcNow.Date;
            // With days 7, the cutoff is midnight UTC seven days before today, so today's files
            // are never removed.
            DateTime cutoffTime = nowTime.AddDays(-days);
            
            Info("Log Cleanup Starting in " + path + "\\" + filePattern +
                 " for " + days.ToString() + " days [cutoff:" + cutoffTime.ToString() + "] ");

            // Only the top folder is searched; subfolders are left alone.
            foreach (string fileName in Directory.EnumerateFiles(path, filePattern, SearchOption.TopDirectoryOnly))
            {
                string dateString = Regex.Match(fileName, pattern).Groups[1].Value;

                DateTime logTime;
                
                if (!string.IsNullOrEmpty(dateString) && DateTime.TryParseExact(dateString,
                                                                                "MM-dd-yyyy",
                                                                                System.Globalization.CultureInfo.InvariantCulture,
                                                                                System.Globalization.DateTimeStyles.None,
                                                                                out logTime))
                {
                    // negative = file is newer than cutoffTime
                    TimeSpan ts = cutoffTime - logTime;
                    // A file dated exactly on the cutoff gives zero and is deleted; one dated a
                    // day later gives minus one day and is kept.
                    if (ts >= TimeSpan.Zero)
                    {
                        Info("Deleting " + fileName + " [" + ts.ToString() + "]");

                        try
                        {
                            // A delete that throws, for example on a file still open elsewhere, is
                            // skipped and the loop moves on to the next file.
                            File.Delete(fileName);
                        }
                        catch (Exception)
                        {
                        }
                    }; // not smaller than 0, it's not later than the cutoff
                }; // not a matching file (or parse problem)
            }
        }
    }
}
