using System;

namespace braredex
{
    /// <summary>
    /// A class to hold subscriptions.
    /// </summary>
    public abstract class Subscription : UserEventHandler, IDisposable
    {
        protected Dispatcher dispatcher_;
        protected ulong id_;

        /// <summary>
        /// Accessor for ID of Subscription
        /// </summary>
        /// <returns>subscription id</returns>
        protected ulong Id
        {
            get
            {
                return id_;
            }
        }

        /// <summary>
        /// Constructor for Subscription, assigns id.
        /// </summary>
        /// <param name="dispatcher">Dispatcher this object is associated with</param>
        protected Subscription(Dispatcher dispatcher)
        {
            dispatcher_ = dispatcher;

            // Not atomic, so two subscriptions built at the same time on different threads can get
            // the same id. Ids start at 1.
            id_ = masterId_++;

            // Registers every subscription with the holder, which keeps it alive until shutdown
            // even if the user drops it.
            SubscriptionHolder.Instance.Add(this);
        }

        /// <summary>
        /// Members of this class may need to start subscription services.
        /// </summary>
        public abstract void Start();

        /// <summary>
        /// Open attribute for use by application programmers when handling multiple subscriptions.
        /// When Dispatcher.OnUserException is called, return Sender.Tag, where Sender is a Subcription.
        /// Then you can attach a string describing this Subscription and know which Subscription threw
        /// the exception.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Accessor for dispatcher.
        /// </summary>
        public Dispatcher Dispatcher { get { return dispatcher_; } }

        /// <summary>
        /// Set once by Dispose(bool) overrides; later calls see true and do nothing.
        /// </summary>
        protected bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// Implement IDisposable.
        /// </summary>
        /// <param name="disposing">Running on producer thread, disposing of underlying resources for us.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Dispose of the subscription.
        /// </summary>
        public void Dispose()
        {
            // There is no finalizer, so GC.SuppressFinalize is not needed.
            Dispose(true);
        }

        private static ulong masterId_ = 1;

    }
}
