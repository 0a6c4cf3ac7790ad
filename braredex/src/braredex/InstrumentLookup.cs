/*
 * Finds one instrument by key through the product data service and reports the result on the
 * subscriber's dispatcher. DoAsync checks that the SDK exists and queues Lookup on its inbound
 * queue. Lookup asks the service for the instrument and, when following, registers once for
 * updates of the instrument found. Lookup results and later create, update or delete notices all
 * go through Deliver, which posts to the dispatcher, stores any non-null instrument and raises
 * OnData. Disposal is checked both before the lookup runs and on the dispatcher, and it cancels
 * the update subscription.
 */
using System;
using braredex.subscription;

namespace braredex
{
    /// <summary>
    /// Looks up one instrument through the product data service, off the caller's thread, and
    /// raises OnData on the subscription's dispatcher with the result (Found, NotFound or the
    /// failure). While started it also follows the instrument: a later create, update or delete of
    /// it raises OnData again.
    /// </summary>
    public abstract class InstrumentLookup : UserEventHandler, IDisposable
    {
        protected readonly Dispatcher dispatcher_;
        protected bool disposedValue = false;

        protected static readonly util.CatLogger log = new util.CatLogger("InstrumentLookup");

        private readonly InstrumentKey key_;
        private Instrument instrument_;
        /// <summary>
        /// Non-null only while following a found instrument; the null check in Lookup keeps
        /// repeated lookups from subscribing twice.
        /// </summary>
        private ISubscriber<InstrumentSubscriptionData> updateSubscriber_;

        public event EventHandler<InstrumentLookupEventArgs> OnData;

        protected InstrumentLookup(Dispatcher dispatcher, MarketId marketId, ProductType productType, string productName, string alias)
            : this(dispatcher, new InstrumentKey(marketId, productType, productName, alias))
        {
        }

        protected InstrumentLookup(Dispatcher dispatcher, InstrumentKey key)
        {
            dispatcher_ = dispatcher;
            key_ = key;
        }

        public InstrumentKey Key { get { return key_; } }

        public string ProductName { get { return key_.ProductKey.Name; } }

        /// <summary>
        /// The instrument found, or null before the lookup has answered or when it failed.
        /// </summary>
        public Instrument Instrument { get { return instrument_; } }

        internal override void LogException(Exception x)
        {
            log.LogException("InstrumentLookup user handler threw an exception. ", x);
        }

        /// <summary>
        /// Runs the lookup on the SDK's inbound queue; with follow, updates of the instrument found
        /// are delivered too.
        /// </summary>
        protected void DoAsync(bool follow)
        {
            var api = JALVOZO.Instance;
            if (api == null || api.APIInboundQueue == null)
            {
                // Without an SDK the failure still goes through Deliver, so the handler runs on
                // the dispatcher like any other result.
                Deliver(null, ProductDataEvent.RequestFailed, "The SDK has not been created.");
                return;
            }
            api.APIInboundQueue.QueueTask(() => Lookup(follow));
        }

        private void Lookup(bool follow)
        {
            // A lookup disposed while it waited in the queue makes no service call and delivers
            // nothing.
            if (disposedValue)
            {
                return;
            }
            try
            {
                ProductDataService.ReturnCode ret;
                Instrument found = JALVOZO.PDSService.GetInstrumentByKey(key_, out ret);
                // Success with an empty instrument goes to the else branch, where ToEvent maps
                // Success to its default case. The handler then gets RequestFailed with a message
                // ending in "lookup: Success".
                if (ret == ProductDataService.ReturnCode.Success && !Instrument.IsNullOrEmpty(found))
                {
                    if (follow && updateSubscriber_ == null)
                    {
                        // The subscription is keyed by the found instrument's id, so updates for
                        // other instruments of the product do not reach OnInstrumentUpdate.
                        updateSubscriber_ = new ISubscriber<InstrumentSubscriptionData>(OnInstrumentUpdate, new InstrumentSubscriptionData(found.InstrumentDetails.Id));
                        SubscriptionManager<InstrumentSubscriptionData>.Instance.CreateSubscription(updateSubscriber_);
                        // The service subscribes by product key, so updates for the whole product
                        // are requested and then filtered by the subscription above.
                        JALVOZO.PDSService.SubscribeForInstrumentUpdates(found.Key.ProductKey);
                    }
                    Deliver(found, ProductDataEvent.Found, string.Empty);
                }
                else
                {
                    Deliver(null, ToEvent(ret), "Instrument " + key_.ToString() + " lookup: " + ret.ToString());
                }
            }
            catch (Exception x)
            {
                log.LogException("Instrument lookup " + key_.ToString(), x);
                Deliver(null, ProductDataEvent.RequestFailed, x.Message);
            }
        }

        private void OnInstrumentUpdate(InstrumentSubscriptionData update)
        {
            // Any update type other than Delete or Create is reported as InstrumentUpdated.
            var evt = update.Type == InstrumentSubscriptionData.EventType.Delete ? ProductDataEvent.InstrumentDeleted :
                      update.Type == InstrumentSubscriptionData.EventType.Create ? ProductDataEvent.InstrumentCreated : ProductDataEvent.InstrumentUpdated;
            Deliver(update.Instrument, evt, string.Empty);
        }

        /// <summary>
        /// Also used by InstrumentCatalog. Codes without a matching event, Success included, become
        /// RequestFailed.
        /// </summary>
        internal static ProductDataEvent ToEvent(ProductDataService.ReturnCode ret)
        {
            switch (ret)
            {
                case ProductDataService.ReturnCode.NotFound: return ProductDataEvent.NotFound;
                case ProductDataService.ReturnCode.NotAllowed: return ProductDataEvent.NotAllowed;
                case ProductDataService.ReturnCode.ThrottleExceeded: return ProductDataEvent.ThrottleExceeded;
                case ProductDataService.ReturnCode.Invalid: return ProductDataEvent.InvalidRequest;
                default: return ProductDataEvent.RequestFailed;
            }
        }

        private void Deliver(Instrument instrument, ProductDataEvent evt, string message)
        {
            dispatcher_.DispatchAction(() =>
            {
                // Checked again here because Dispose may run between queueing this action and its
                // execution on the dispatcher.
                if (disposedValue)
                {
                    return;
                }
                // A null instrument keeps the previous one, so after a failed lookup Instrument
                // still holds any earlier result.
                if (instrument != null)
                {
                    instrument_ = instrument;
                }
                InvokeEventHandler(OnData, new InstrumentLookupEventArgs(this, evt, message, true));
            });
        }

        protected virtual void Dispose(bool disposing)
        {
            // Unsubscribes only on the first call that still has a subscriber; later calls just
            // keep the flag set.
            if (!disposedValue && updateSubscriber_ != null)
            {
                SubscriptionManager<InstrumentSubscriptionData>.Instance.Unsubscribe(updateSubscriber_);
                updateSubscriber_ = null;
            }
            disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
