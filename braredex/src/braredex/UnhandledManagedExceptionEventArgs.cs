/*
 * Immutable event data carrying an exception and whether it was handled. The single-argument
 * constructor leaves Handled false.
 */
using System;

namespace braredex
{
    public class UnhandledManagedExceptionEventArgs : EventArgs
    {
        private readonly Exception exception;
        private readonly bool handled = false;

        public UnhandledManagedExceptionEventArgs(Exception exception)
        {
            this.exception = exception;
        }

        public UnhandledManagedExceptionEventArgs(Exception exception, bool handled)
        {
            this.exception = exception;
            this.handled = handled;
        }

        public Exception Exception
        {
            get { return this.exception; }
        }

        /// <summary>
        /// Fixed at construction; there is no setter through which a handler could mark the
        /// exception handled.
        /// </summary>
        public bool Handled
        {
            get { return this.handled; }
        }
    }
}
