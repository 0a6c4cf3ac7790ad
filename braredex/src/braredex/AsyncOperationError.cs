using System;

namespace braredex
{
    /// <summary>
    /// An error reported by an asynchronous operation.
    /// </summary>
    public class AsyncOperationError : Exception
    {
        internal AsyncOperationError()
        {
        }

        internal AsyncOperationError(Exception e) : base(e.Message, e)
        {
        }

        /// <summary>
        /// Whether the operation can recover from this error.
        /// </summary>
        public bool IsRecoverableError
        {
            // Always false, whatever the wrapped exception is.
            get { return false; }
        }
    }
}
