using System;
using System.Collections.Generic;
using braredex.subscription;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// Request for Quote subscription class. This class allows users to subscribe to a subset of the quote feed in order
    /// to only receive updates for desired instruments.
    /// </summary>
    public class RequestForQuoteSubscription : Subscription
    {
        private static readonly CatLogger log = new CatLogger("RFQSub");

        private Product product_;
        private bool started_;

        /// <summary>
        /// Guards pendingUpdates, which HandleUpdate fills on the feed thread and processUpdate
        /// takes on the dispatcher thread.
        /// </summary>
        private object lockUpdates_;
        /// <summary>
        /// Null means no batch is waiting; a new list is made on the first update after each drain.
        /// </summary>
        private List<QuoteSubscriptionData> pendingUpdates;

        private string preLogText_;

        /// <summary>
        /// Raised every time request for quote updates are delivered.
        /// </summary>
        public event EventHandler<RequestForQuoteEventArgs> Update;

        private readonly ISubscriber<QuoteSubscriptionData> mySubscriber;

        internal override void LogException(Exception x)
        {
            log.LogException("User handler threw an exception. ", x);
        }

        public RequestForQuoteSubscription(Product product, Dispatcher dispatcher)
            : base(dispatcher)
        {
            lockUpdates_ = new object();
            preLogText_ = "RFQSub";
            if (dispatcher == null)
            {
                throw new Exception("must construct with a valid dispatcher");
            }
            QuoteSubscriptionData data = new QuoteSubscriptionData(product.Id);
            mySubscriber = new ISubscriber<QuoteSubscriptionData>(HandleUpdate, data);

            product_ = product;
            // Runs after the dispatcher check, so Id is already assigned by the base constructor.
            // The null-conditional operators only protect this line; line 200 has already
            // dereferenced product, so a null product throws there first.
            preLogText_ = "RFQSub_" + Id.ToString() + "_" + product?.Name + "_" + product?.Key.ProductId;
        }

        /// <summary>
        /// Called by the subscriber on the feed thread. It queues the update and asks the
        /// dispatcher to drain, so several updates can arrive in one batch.
        /// </summary>
        internal void HandleUpdate(QuoteSubscriptionData update)
        {

            lock (lockUpdates_)
            {
                if (pendingUpdates == null)
                {
                    pendingUpdates = new List<QuoteSubscriptionData>();
                }
                pendingUpdates.Add(update);
            }

            // One dispatch is queued per update, but the first to run takes the whole batch. For
            // example, three updates queue three actions; the first delivers all three and the
            // other two find null and return.
            dispatcher_.DispatchAction(() => { processUpdate(); });
        }

        /// <summary>
        /// Runs on the dispatcher thread. It swaps out the pending list under the lock so handlers
        /// run without holding it and new updates go into a fresh list.
        /// </summary>
        private void processUpdate()
        {
            List<QuoteSubscriptionData> updatesToHandle = null;

            lock (lockUpdates_)
            {
                updatesToHandle = pendingUpdates;
                pendingUpdates = null;
            }

            if (updatesToHandle == null)
                return;

            // If the first update is a status message, send that first
            if (updatesToHandle[0].IsStatusMsg)
            {
                QuoteSubscriptionData statusMsg = updatesToHandle[0];
                updatesToHandle.RemoveAt(0);

                switch (statusMsg.Status)
                {
                    case SubscriptionStatus.Ok:
                        // On startup, the service sends a subscription status OK for the subscription
                        // In that update, the quote data is null, so we create an empty collection
                        // No return value is expected so we just invoke the update and don't send an error
                        InvokeEventHandler(Update, new RequestForQuoteEventArgs(product_, new List<RequestForQuoteData>(), statusMsg.Status, null));
                        break;
                    default:
                        // Any other status is logged and passed to handlers as an
                        // AsyncOperationError with an empty data list.
                        try
                        {
                            // preLogText_ has no trailing separator, so the text runs straight
                            // into "failed.".
                            string failMesg = preLogText_ + "failed. Status:" + statusMsg.Status.ToString();
                            log.Warning(failMesg);
                            RequestForQuoteEventArgs args = new RequestForQuoteEventArgs(product_, new List<RequestForQuoteData>(), statusMsg.Status, new AsyncOperationError(new Exception(failMesg)));
                            InvokeEventHandler(Update, args);
                        }
                        catch (Exception x)
                        {
                            log.LogException(preLogText_ + "Error in user space: " + x.Message, x);
                        }

                        break;
                }

                // If we have no updates left, return, otherwise continue
                if (updatesToHandle.Count == 0)
                    return;

            }


            try
            {
                List<RequestForQuoteData> updates = GetRequestForQuoteData(updatesToHandle);

                if (log.IsDebugEnabled)
                    log.Debug(preLogText_ + "got trade update " + ApiUtils.CollectionToString(updates));

                // A batch where every quote is skipped raises no event.
                if (updates.Count > 0)
                {
                    var args = new RequestForQuoteEventArgs(product_, updates);
                    InvokeEventHandler(Update, args);
                }
            }
            catch (Exception x)
            {
                log.LogException(preLogText_ + "Error processing request for quote update " + x.Message, x);
                var args = new RequestForQuoteEventArgs(product_, new List<RequestForQuoteData>(), SubscriptionStatus.UnknownFail, x);
                InvokeEventHandler(Update, args);
            }
        }

            /// <summary>
            /// Start the subscription. Normally the users would pass this subscription object 
            /// to <see cref="Dispatcher.AddSubscription"/> and have the API call this method
            /// when the user object has been fully constructed.
            /// 
            /// But, if the object is created on the API thread then you can call this, which 
            /// will subscribe to the quote updates of the product and deliver them
            /// through the Update event.
            /// </summary>
        public override void Start()
        {
            // Authentication is checked before the started_ flag, so calling Start again after
            // logout throws instead of returning.
            if (!JALVOZO.Instance.IsAuthenticated)
            {
                throw new Exception("User is not logged in");
            }

            if (started_)
            {
                log.Info(preLogText_ + " has already been started.");
                return;
            }

            if (product_ == null)
            {
                log.Info(preLogText_ + " Product is null.");
                throw new Exception(preLogText_ + " Product is null. Please use a valid Product object when creating a RequestForQuoteSubscription.");
            }

            log.Info(preLogText_ + " on dispatcherId: " + dispatcher_.DispatcherId + " starting....");
            // Set before queueing, so a second Start returns even if the queued subscribe has not
            // run yet.
            started_ = true;

            // The subscribe runs on the API inbound queue, not on the caller's thread, so updates
            // may start after Start returns.
            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
            {
                JALVOZO.MarketDataService.SubscribeToQuoteUpdates(product_, mySubscriber);
            });


        }

        /// <summary>
        /// Status messages, quotes with no RFQ payload and securities that cannot be resolved are
        /// skipped. The result keeps the feed order and may be empty.
        /// </summary>
        private List<RequestForQuoteData> GetRequestForQuoteData(List<QuoteSubscriptionData> updatesToHandle)
        {
            List<RequestForQuoteData> tAndSList = new List<RequestForQuoteData>();
            foreach (var update in updatesToHandle)
            {
                if (!update.IsStatusMsg)
                {
                    if (update.RequestForQuote == null)
                        continue;

                    // A missing security id becomes an empty string, and the lookup then fails and
                    // logs a warning.
                    string securityId = update.RequestForQuote.security_id.s("");
                    Instrument instrument = JALVOZO.PDSService.GetInstrumentBySecurityId(product_.Id, securityId, out ProductDataService.ReturnCode r);

                    if (instrument == null || instrument.IsEmpty())
                    {
                        log.Warning("Unable to find instrument for productId: " + product_.Id + " security id: " + securityId);
                        continue;
                    }

                    Price tradePrice = ServiceUtils.toRFQPrice(update.RequestForQuote.price, instrument);
                    Quantity quantity = ServiceUtils.toRFQQuantity(update.RequestForQuote.quantity, instrument);
                    DateTime timestamp = ServiceUtils.ParseQuoteUpdateTimestamp(update.RequestForQuote.time_stamp);

                    // Unrecognised side or quote type values fall back to NotSet instead of
                    // throwing.
                    RFQOrderSide side = ServiceUtils.toEnum(update.RequestForQuote.side, RFQOrderSide.NotSet);
                    RFQQuoteType quoteType = ServiceUtils.toEnum(update.RequestForQuote.quote_type, RFQQuoteType.NotSet);

                    RequestForQuoteData quoteData = new RequestForQuoteData(instrument, timestamp, tradePrice, quantity, quoteType, side);
                    tAndSList.Add(quoteData);
                }
            }
            return tAndSList;
        }

        /// <summary>
        /// Printable.
        /// </summary>
        /// <returns>Subscription info.</returns>
        public override string ToString()
        {
            return preLogText_;
        }

        /// <summary>
        /// Dispose of object state.
        /// </summary>
        /// <param name="disposing">Set of running on producer thread, we need to handle things a bit differently from the API thread.</param>
        protected override void Dispose(bool disposing)
        {
            // The guard makes repeated Dispose calls, including the one from
            // SubscriptionHolder.Shutdown, queue only one unsubscribe.
            if (!disposedValue)
            {
                disposedValue = true;
                if (mySubscriber != null)
                {
                    log.Info("Disposing " + ToString());

                    // Unsubscribing is queued on the API thread, the same way subscribing was, so
                    // it is ordered after any pending subscribe.
                    JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
                    {
                        JALVOZO.MarketDataService.UnsubscribeFromQuoteUpdates(product_, mySubscriber);
                    });
                }
            }
        }

    }
}
