/*
 * Sends updates of one data type to registered subscribers. Each subscriber holds a new GUID id,
 * an optional filter value and a handler. The manager is one instance per closed generic type and
 * keeps its subscriber list under a lock. HandleUpdate picks, under that lock, the subscribers
 * whose filter accepts the data, then DistributeUpdate calls their handlers outside the lock.
 * Subscriber equality and hashing rest only on the id, which is what CreateSubscription and
 * Unsubscribe match on.
 */
using System;
using System.Collections.Generic;

namespace braredex.subscription
{
    using Logger = util.Logger;

    /// <summary>
    /// Holds one subscription. A filter equal to default(SubscriptionData) means "no filter" and
    /// accepts every update; for a value type this also means a filter of 0 (for int) cannot select
    /// only zero-valued updates.
    /// </summary>
    class ISubscriber<SubscriptionData>
    {
        internal delegate void Handler(SubscriptionData data);

        /// <summary>
        /// Compared with Equals against each update, so the data type's Equals decides which
        /// updates get through.
        /// </summary>
        private SubscriptionData filter_;
        /// <summary>
        /// May be null, in which case HandleUpdate quietly drops updates.
        /// </summary>
        private Handler handler_;
        protected string subscriptionId;

        /// <summary>
        /// Blocks construction without an id, so GetHashCode and Equals always have a non-null
        /// subscriptionId to work with.
        /// </summary>
        private ISubscriber() {}

        internal ISubscriber(Handler updateHandler)
        {
            // A new GUID per instance, so two subscribers built with the same handler and filter
            // are still distinct and can both be registered.
            subscriptionId = Guid.NewGuid().ToString(); // same as UUID for java for our purposes          
            this.handler_ = updateHandler;
        }

        internal ISubscriber(Handler updateHandler, SubscriptionData filter)
        {
            subscriptionId = Guid.NewGuid().ToString(); // same as UUID for java for our purposes
            this.handler_  = updateHandler;
            this.filter_   = filter;
        }

        public bool WantUpdate(SubscriptionData update)
        {
            // object.Equals is used because filter_ may be null for reference types, where calling
            // filter_.Equals would throw.
            if (object.Equals(filter_, default(SubscriptionData)))
            {
                return true;
            }

            if (filter_.Equals(update))
            {
                return true;
            }

            return false;
        }

        public string SubscriptionId
        {
            get { return subscriptionId; }
        }

        public void HandleUpdate(SubscriptionData update)
        {
            if (handler_ != null)
            {
                handler_(update);
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Also accepts subclasses; anything else, including a different generic instantiation,
            // compares unequal.
            var item = obj as ISubscriber<SubscriptionData>;

            if (item == null)
            {
                return false;
            }

            // Overload resolution picks the typed Equals below, so equality comes down to
            // comparing ids.
            return Equals(item);
        }

        public override int GetHashCode()
        {
            // Hashes the same id that Equals compares, so equal subscribers always hash alike.
            return subscriptionId.GetHashCode(); // same as UUID for java for our purposes
        }

        public bool Equals(ISubscriber<SubscriptionData> other)
        {
            if (other == null)
            {
                return false;
            }

            return subscriptionId.Equals(other.subscriptionId);
        }

        public override string ToString()
        {
            return subscriptionId;
        }
    }

    /// <summary>
    /// The static constructor makes one manager per SubscriptionData type, so int and string
    /// subscriptions live in separate lists.
    /// </summary>
    class SubscriptionManager<SubscriptionData>
    {
        protected static readonly util.CatLogger log = new util.CatLogger("SubMgr");
        /// <summary>
        /// Guarded by collectionLock_ for every read and write.
        /// </summary>
        protected List<ISubscriber<SubscriptionData>> subscriptions_ = new List<ISubscriber<SubscriptionData>>();
        protected object collectionLock_ = new object();

        protected static SubscriptionManager<SubscriptionData> instance_ = null;

        public static SubscriptionManager<SubscriptionData> Instance
        {
            get { return instance_; }
        }

        static SubscriptionManager()
        {
            instance_ = new SubscriptionManager<SubscriptionData>();
        }

        public bool CreateSubscription(ISubscriber<SubscriptionData> subscriber)
        {
            lock (collectionLock_)
            {
                foreach (var subscription in subscriptions_)
                {
                    // Duplicates are detected by id alone, so registering the same subscriber
                    // object twice returns false and leaves the list unchanged.
                    if (subscription.SubscriptionId == subscriber.SubscriptionId)
                    {
                        return false;
                    }
                }
                subscriptions_.Add(subscriber);
            }

            return true;
        }

        public void Unsubscribe(ISubscriber<SubscriptionData> subscription)
        {
            lock (collectionLock_)
            {
                // List.Remove goes through the overridden Equals, so any instance with the same id
                // removes the entry; an unknown subscriber is a no-op.
                subscriptions_.Remove(subscription);
            }
        }

        public void HandleUpdate(SubscriptionData data)
        {
            List<ISubscriber<SubscriptionData>> wantUpdate = null;

            lock (collectionLock_)
            {
                // An empty list returns before allocating, and DistributeUpdate is not called.
                if (subscriptions_.Count == 0)
                {
                    return;
                }
                // The matches are copied into a snapshot so that handlers run without the lock; a
                // handler that subscribes or unsubscribes does not change the list being walked,
                // and a subscriber removed after the snapshot still gets this update.
                wantUpdate = new List<ISubscriber<SubscriptionData>>(subscriptions_.Count);
                foreach (var subscription in subscriptions_)
                {
                    if (subscription.WantUpdate(data))
                    {
                        wantUpdate.Add(subscription);
                    }
                }
            }

            DistributeUpdate(wantUpdate, data);
        }

        /// <summary>
        /// Runs on the caller's thread; an exception in one handler is logged and the subscribers
        /// after it still get the update.
        /// </summary>
        public virtual void DistributeUpdate(List<ISubscriber<SubscriptionData>> subcribers, SubscriptionData data)
        {
            foreach (var subscription in subcribers)
            {
                try
                {
                    subscription.HandleUpdate(data);
                }
                catch (Exception ex)
                {
                    log.LogException("Exception in subscriber " + subscription.SubscriptionId, ex);
                }
            }
        }
    }
}
