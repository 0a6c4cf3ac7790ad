/*
 * Wraps a pointer to an unmanaged event handler; the status callbacks are empty virtual hooks for
 * subclasses, and disposal calls DestroyHandler when explicit and FinalizeHandler otherwise.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using core_wrapper.messages;

namespace core_wrapper
{
    internal partial class CoreSDKEventHandler : ICoreSDKEventHandler, IDisposable
    {
        private unsafe CoreSDKEventHandlerCPP* unmanagedHandler_;

        /// <summary>
        /// Does nothing by default; override to react.
        /// </summary>
        public virtual void OnStatus(CoreSDKEventHandlerStatus status)
        {
        }

        public virtual void OnAccountStatus(AccountConnectionStatus connectionStatus)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroyHandler();
            }
            else
            {
                FinalizeHandler();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Explicit disposal already ran DestroyHandler, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
