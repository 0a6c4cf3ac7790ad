/*
 * Base for objects that raise events to user code. Each handler is called with this object as
 * sender. Any exception it throws is logged through the subclass, then reported to the JALVOZO
 * instance wrapped in an UnhandledManagedException.
 */
using System;

namespace braredex
{
    public abstract class UserEventHandler
    {
        abstract internal void LogException(Exception x);

        internal void InvokeEventHandler(EventHandler handler)
        {
            try
            {
                if (handler != null)
                {
                    handler(this, new EventArgs());
                }
            }
            catch (Exception x)
            {
                LogException(x);
                // This is an exact type test: only an exception of that very type is not wrapped
                // again. A subclass of it is still wrapped and reported.
                if (x.GetType() != typeof(UnhandledManagedException))
                {
                    JALVOZO.Instance.OnUserHandlerException(new UnhandledManagedException("Api User Event Handler error", x));
                }
            }
        }

        internal void InvokeEventHandler<TArg>(EventHandler<TArg> handler, TArg args) where TArg : EventArgs
        {
            try
            {
                if (handler != null)
                {
                    handler(this, args);
                }
            }
            catch (Exception x)
            {
                LogException(x);
                JALVOZO.Instance.OnUserHandlerException(new UnhandledManagedException("Api User Event Handler error", x));
            }
        }
    }
}
