using System;
using braredex.util;

namespace braredex.messages
{
    /// <summary>
    /// The registry's logger.
    /// </summary>
    partial class TTMessageType
    {
        private static readonly CatLogger log = new CatLogger("TMsgTp");

        static partial void LogException(string heading, Exception exception)
        {
            log.LogException(heading, exception);
        }

        static partial void LogError(string message)
        {
            log.Error(message);
        }
    }
}
