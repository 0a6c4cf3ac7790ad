using System.Collections.Generic;

namespace braredex
{
    /// <summary>
    /// Manage references to <see cref="Subscription"/>'s so that we can dispose() them when
    /// the app exits.
    /// </summary>
    class SubscriptionHolder
    {
        /// <summary>
        /// A process-wide singleton made by the static initializer, so every Subscription registers
        /// into the same list.
        /// </summary>
        internal static SubscriptionHolder Instance
        {
            get
            {
                return s_holder;
            }
        }

        /// <summary>
        /// add a subscription, such that a reference to it is kept
        /// until the sdk shuts down.
        /// </summary>
        /// <param name="sub"></param>
        internal void Add(Subscription sub)
        {
            lock (lock_)
            {
                // Subscriptions are never removed, so disposed ones stay referenced until the
                // process exits.
                subscriptions_.Add(sub);
            }
        }

        /// <summary>
        /// call Dispose on all subscriptions we're holding a reference to,
        /// and let the garbage collection clean up
        /// their storage.
        /// This is somewhat arbitrary and redundant. Subscriptions are normally
        /// disposed of explictity, but this is here to catch any that the user
        /// might have forgotten to dispose of.
        /// </summary>
        internal void Shutdown()
        {
            // Works on a snapshot so Dispose runs outside the lock. A subscription added while
            // this loop runs is not disposed.
            List<Subscription> copyList = new List<Subscription>();
            lock (lock_)
            {
                foreach (var sub in subscriptions_)
                {
                    copyList.Add(sub);
                }
            }

            foreach (var sub in copyList)
            {
                // Subscriptions the user already disposed are called again; the disposedValue
                // guard makes this a no-op.
                sub.Dispose();
            }
        }

        private object lock_ = new object();
        private List<Subscription> subscriptions_ = new List<Subscription>();
        static  private SubscriptionHolder s_holder = new SubscriptionHolder();
    }
}
