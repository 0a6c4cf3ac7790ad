using System.Collections.Generic;

namespace braredex.threading
{
    using log = util.Logger;

    /// <summary>
    /// Tracks dispatchers so they can be disposed together; every access is under lock_.
    /// </summary>
    class ActiveThreadManager
    {
        static object lock_ = new object();
        static List<Dispatcher> dispatchers_ = new List<Dispatcher>();

        internal static void AddDispatcher(Dispatcher newDispatcher)
        {
            lock (lock_)
            {
                dispatchers_.Add(newDispatcher);
            }
        }

        internal static void StopAllButDispatchers(Dispatcher d)
        {
            lock (lock_)
            {
                foreach (var dispatcher in dispatchers_)
                {
                    if (d != dispatcher)
                    {
                        if (!dispatcher.IsDisposed)
                            dispatcher.Dispose();
                    } 
                }
                // The kept dispatcher is also dropped from the list, so later stop calls no longer
                // reach it.
                dispatchers_.Clear(); // since we're not tracking a lt of dispatchers any more we'll just wipe them all out
            }
        }

        internal static void StopAllDispatchers()
        {
            lock (lock_)
            {
                foreach (var dispatcher in dispatchers_)
                {
                    if (!dispatcher.IsDisposed)
                        dispatcher.Dispose();
                }
                dispatchers_.Clear(); // since we're not tracking a lt of dispatchers any more we'll just wipe them all out
            }
        }
    }
}
