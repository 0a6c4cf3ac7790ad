using System;


namespace braredex
{
    /// <summary>
    /// This is a transitional internal exception. It is only temporarily raised
    /// internally. It is never raised into user code.
    /// 
    /// Communicates that there was an unhandled exception in user code from a user event.
    /// </summary>
    internal class UnhandledManagedException : Exception
    {
        /// <summary>
        /// The exception thrown from user event code is kept as innerException.
        /// </summary>
        public UnhandledManagedException(String message, Exception innerException) : base(message, innerException) { }
    }
}
