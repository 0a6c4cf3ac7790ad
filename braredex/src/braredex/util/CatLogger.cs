using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace braredex.util
{
    /// <summary>
    /// Logger front end that stamps every line with a fixed-width category, so the columns of the
    /// log line stay aligned.
    /// </summary>
    public class CatLogger
    {
        // This variable sets a maximum length on the category to constrain the log lines.
        //   Originally created with a length of 15 characters, but slightly smaller value
        //   below allows us to watch consistency of the logs taking into account longer
        //   thread IDs or category values.  If a new length is required, simply modify the
        //   catLength value and recompile all binaries that are using the SDK.
        private const int catLength = 6;
        private string category_ = string.Empty;
        // Constructors
        public CatLogger() { }

        /// <summary>
        /// The name is cut or padded to catLength characters. Example: "Subscription" becomes
        /// "Subscr" and "Api" becomes "Api   ".
        /// </summary>
        public CatLogger(string categoryName)
        {
            if (categoryName.Length > catLength)
            {
                // truncate to catLength
                category_ = categoryName.Substring(0, catLength);
            }
            else
            {
                // pad to catLength
                category_ = categoryName.PadRight(catLength);
            }
        }

        private string GetCategoryName(string categoryName)
        {
            if (categoryName.Length > catLength)
            {
                // truncate to catLength
                return categoryName.Substring(0, catLength);
            }
            else
            {
                // pad to catLength
                return categoryName.PadRight(catLength);
            }
        }

        public void SetCategoryName(string categoryName)
        {
            category_ = GetCategoryName(categoryName);
        }

        // Necessary for Catalyst to copy the log file... Should not call outside of Instantiation.
        public string LogFileName
        {
            get { return Logger.Instance.LogFileName; }
        }

        public bool LogToConsole
        {
            get { return Logger.Instance.LogToConsole; }
        }

        public bool IsDebugEnabled
        {
            get { return Logger.Instance.IsDebugEnabled; }
        }

        internal static void ShutDown()
        {
            Logger.ShutDown();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Info(MemoryStream logdata)
        {
            Logger.Instance.Info(category_, logdata);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Info(string logmessage)
        {
            Logger.Instance.Info(category_, logmessage);
        }

        public void Info(string message, Dictionary<string, object> logmessage)
        {
            // A null value in the dictionary is logged as an empty value.
            IEnumerable<string> list = logmessage.Select(kv => kv.Key + ": " + kv.Value?.ToString());
            string dictList = string.Join(",", list);

            Logger.Instance.Info(category_, message + " : " + dictList);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Debug(string logmessage)
        {
            Logger.Instance.Debug(category_, logmessage);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Warning(string logmessage)
        {
            Logger.Instance.Warning(category_, logmessage);
        }

        public void Error(string logmessage)
        {
            Logger.Instance.Error(category_, logmessage);
        }

        public void Critical(string logmessage)
        {
            Logger.Instance.Critical(category_, logmessage);
        }

        public void LogException(string heading, Exception exception)
        {
            Logger.Instance.LogException(category_, heading, exception);
        }

        /// <summary>
        /// Logs only when the flag is false and a message is given; execution always continues.
        /// </summary>
        public void Assert(bool flag, string message = null)
        {
            if ((flag == false) && (!string.IsNullOrEmpty(message)))
            {
                Error("ASSERT | " + message);
            }
        }
    }
}
