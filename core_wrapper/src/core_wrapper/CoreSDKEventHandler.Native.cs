/*
 * Allocates in unmanaged memory the native handler the engine calls, registers this object in its
 * handler slot through Module1, and exposes the pointer; DestroyHandler, also run by
 * FinalizeHandler, frees slot then memory and nulls the pointer, so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace core_wrapper
{
    internal partial class CoreSDKEventHandler
    {
        /// <summary>
        /// Builds the native handler the engine calls, holding this object in its gcroot.
        /// </summary>
        public unsafe CoreSDKEventHandler()
        {
            unmanagedHandler_ = (CoreSDKEventHandlerCPP*)Marshal.AllocHGlobal(sizeof(CoreSDKEventHandlerCPP));
            Module1.AllocCoreSdkEventHandler(&unmanagedHandler_->handler);
            Module1.SetCoreSdkEventHandler(&unmanagedHandler_->handler, this);
        }

        internal unsafe CoreSDKEventHandlerCPP* NativeHandler => unmanagedHandler_;

        private unsafe void DestroyHandler()
        {
            if (unmanagedHandler_ != null)
            {
                // The slot lies inside the allocated block, so it is released before FreeHGlobal
                // frees that block.
                Module1.FreeCoreSdkEventHandler(&unmanagedHandler_->handler);
                Marshal.FreeHGlobal((IntPtr)unmanagedHandler_);
                unmanagedHandler_ = null;
            }
        }

        private void FinalizeHandler()
        {
            DestroyHandler();
        }
    }
}
