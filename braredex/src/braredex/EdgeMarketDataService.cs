/*
 * One InstrumentSubscription is kept per instrument id, and one subscriber count per product for
 * quote requests, all under lock_; messages are built and sent outside the lock. A price
 * subscription only widens. Subscribe raises its type by Rank, its depth by maximum and its
 * time-and-sales flag, and no unsubscribe narrows them while subscribers remain. The request id
 * chosen at creation is reused for every start and stop and given to the manager with each
 * subscriber. Inflight, set by each Start and cleared by HandleInflight or ConnectionDown, stops
 * ResendPriceSubscriptionRequest from repeating an unanswered request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using braredex.messages.edge_server;
using braredex.subscription;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// Price, time-and-sales and request-for-quote subscriptions over the edge connection. One
    /// edge subscription (one request id) is kept per instrument whatever the number of SDK
    /// subscribers; it is widened (inside market, depth, detailed depth, time and sales) as
    /// subscribers ask for more, stopped when the last one leaves and sent again after a
    /// reconnect. The price messages themselves are handled by the MarketDataSubcriptionManager,
    /// which hands them to the subscribers registered here.
    /// </summary>
    internal class EdgeMarketDataService : EdgeServiceBase.IConnectionListener
    {
        private static readonly CatLogger log = new CatLogger("EdgeMDS");

        private class InstrumentSubscription
        {
            internal ulong InstrumentId;
            internal string RequestId;
            internal PriceSubscriptionType Type = PriceSubscriptionType.None;
            /// <summary>
            /// The highest depth any subscriber asked for, starting at 1.
            /// </summary>
            internal int MaxDepth = 1;
            internal bool TimeAndSales;
            /// <summary>
            /// True from a Start being sent until a reply or a disconnect.
            /// </summary>
            internal bool Inflight;
            internal List<ISubscriber<MarketDataUpdate>> Subscribers = new List<ISubscriber<MarketDataUpdate>>();
        }

        private readonly MarketDataSubcriptionManager manager_ = new MarketDataSubcriptionManager();
        private readonly Dictionary<ulong, InstrumentSubscription> subscriptions_ = new Dictionary<ulong, InstrumentSubscription>();
        /// <summary>
        /// Count of subscribe calls per product id: the RFQ Start goes at the first, the Stop when
        /// the count falls to zero.
        /// </summary>
        private readonly Dictionary<ulong, int> quoteSubscriptions_ = new Dictionary<ulong, int>();
        private readonly object lock_ = new object();

        internal EdgeMarketDataService() { }

        /// <summary>
        /// Ranks types from least to most data. Unlisted types, None among them, rank 0, so any
        /// listed type widens a new subscription.
        /// </summary>
        private static int Rank(PriceSubscriptionType t)
        {
            switch (t)
            {
                case PriceSubscriptionType.TradeData: return 1;
                case PriceSubscriptionType.InsideMarket: return 2;
                case PriceSubscriptionType.MarketDepth: return 3;
                case PriceSubscriptionType.DetailedDepth: return 4;
                default: return 0;
            }
        }

        internal void SubscribeToMarketUpdates(Instrument instrument, ISubscriber<MarketDataUpdate> subscriber, PriceSubscriptionSettings settings, bool aggressive)
        {
            Subscribe(instrument, subscriber, settings.PriceData, settings.MarketDepthLevel, false, aggressive);
        }

        internal void SubscribeToTimeAndSalesUpdates(Instrument instrument, ISubscriber<MarketDataUpdate> subscriber)
        {
            Subscribe(instrument, subscriber, PriceSubscriptionType.TradeData, 1, true, false);
        }

        private void Subscribe(Instrument instrument, ISubscriber<MarketDataUpdate> subscriber, PriceSubscriptionType type, int depth, bool timeAndSales, bool aggressive)
        {
            ulong id = instrument.InstrumentDetails.Id;
            InstrumentSubscription sub;
            bool send;
            lock (lock_)
            {
                if (!subscriptions_.TryGetValue(id, out sub))
                {
                    // A new instrument gets a fresh request id and is always sent.
                    sub = new InstrumentSubscription { InstrumentId = id, RequestId = ApiUtils.GenerateRequestId() };
                    subscriptions_[id] = sub;
                    send = true;
                }
                else
                {
                    // An existing subscription is sent again only for more data: a higher rank,
                    // deeper book, time and sales not yet on, or an aggressive request, which
                    // always resends. Example: InsideMarket at depth 1, then MarketDepth at 5,
                    // resends with depth 5.
                    send = Rank(type) > Rank(sub.Type) || depth > sub.MaxDepth || (timeAndSales && !sub.TimeAndSales) || aggressive;
                }
                if (Rank(type) > Rank(sub.Type))
                {
                    sub.Type = type;
                }
                sub.MaxDepth = Math.Max(sub.MaxDepth, depth);
                sub.TimeAndSales |= timeAndSales;
                // A subscriber is listed once however often it subscribes, so one unsubscribe
                // removes it.
                if (!sub.Subscribers.Contains(subscriber))
                {
                    sub.Subscribers.Add(subscriber);
                }
            }

            // Outside the lock, the manager is given the request id so updates under it reach this
            // subscriber.
            manager_.SubscribeToDepthUpdates(id, subscriber, sub.RequestId, type);
            if (send)
            {
                // The aggressive flag becomes force_sub on the request.
                SendRequest(sub, SubscriptionAction.Start, aggressive);
            }
        }

        internal bool UnsubscribeFromMarketUpdates(Instrument instrument, ISubscriber<MarketDataUpdate> subscriber, PriceSubscriptionType type, bool unsubscribeTAS)
        {
            ulong id = instrument.InstrumentDetails.Id;
            InstrumentSubscription sub;
            bool stop = false;
            lock (lock_)
            {
                if (!subscriptions_.TryGetValue(id, out sub))
                {
                    return false;
                }
                // The remaining subscribers keep the widest type and depth; only the last one
                // leaving stops the edge subscription.
                sub.Subscribers.Remove(subscriber);
                if (sub.Subscribers.Count == 0)
                {
                    subscriptions_.Remove(id);
                    stop = true;
                }
            }

            // The result is the manager's, whether or not the edge subscription is stopped.
            bool ret = manager_.UnsubscribeFromDepthUpdates(id, subscriber, type, unsubscribeTAS);
            if (stop)
            {
                SendRequest(sub, SubscriptionAction.Stop, false);
            }
            return ret;
        }

        internal bool IsSubscribed(ulong instrumentId)
        {
            lock (lock_)
            {
                return subscriptions_.ContainsKey(instrumentId);
            }
        }

        /// <summary>
        /// A reply (status or snapshot) for the instrument has come in.
        /// </summary>
        internal void HandleInflight(ulong instrumentId)
        {
            lock (lock_)
            {
                InstrumentSubscription sub;
                if (subscriptions_.TryGetValue(instrumentId, out sub))
                {
                    sub.Inflight = false;
                }
            }
        }

        /// <summary>
        /// Asks for the subscription again, to get the snapshot an update arrived without; not
        /// sent twice while the first one is unanswered.
        /// </summary>
        internal void ResendPriceSubscriptionRequest(ulong instrumentId)
        {
            InstrumentSubscription sub;
            lock (lock_)
            {
                // Skipped for unknown instruments and while a Start is unanswered.
                if (!subscriptions_.TryGetValue(instrumentId, out sub) || sub.Inflight)
                {
                    return;
                }
            }
            SendRequest(sub, SubscriptionAction.Start, false);
        }

        /// <summary>
        /// Stops and starts the subscription, forcing a fresh snapshot when the book is out of
        /// step.
        /// </summary>
        internal void RestartPriceSubscriptionRequest(ulong instrumentId)
        {
            InstrumentSubscription sub;
            lock (lock_)
            {
                if (!subscriptions_.TryGetValue(instrumentId, out sub))
                {
                    return;
                }
            }
            // Stop, then a forced Start, both on the same request id.
            SendRequest(sub, SubscriptionAction.Stop, false);
            SendRequest(sub, SubscriptionAction.Start, true);
        }

        private void SendRequest(InstrumentSubscription sub, SubscriptionAction action, bool force)
        {
            var request = new PriceSubscriptionRequest
            {
                request_id = sub.RequestId,
                action = action,
                instrument_id = sub.InstrumentId
            };
            if (action == SubscriptionAction.Start)
            {
                // Depth is sent only for the depth types; others ask for 1 level. Example:
                // MarketDepth with MaxDepth 10 sends 10, while InsideMarket with MaxDepth 10 sends
                // 1.
                request.maximum_depth = sub.Type == PriceSubscriptionType.MarketDepth || sub.Type == PriceSubscriptionType.DetailedDepth ? sub.MaxDepth : 1;
                request.include_detailed_depth = sub.Type == PriceSubscriptionType.DetailedDepth;
                request.unconflated_time_sales_data = sub.TimeAndSales;
                request.force_sub = force;
                // Set under the lock because HandleInflight and ConnectionDown clear it from other
                // threads.
                lock (lock_)
                {
                    sub.Inflight = true;
                }
            }

            // A failed send leaves the subscription recorded, and ConnectionUp sends every
            // recorded one again.
            if (JALVOZO.EdgeService == null || !JALVOZO.EdgeService.SendMessage(request))
            {
                log.Warning("Price subscription " + action.ToString() + " for " + sub.InstrumentId.ToString() + " not sent; it is sent again when the connection is up.");
            }
        }

        internal void SubscribeToQuoteUpdates(Product product, ISubscriber<QuoteSubscriptionData> subscriber)
        {
            // The subscriber is registered on every call; the product counter decides whether a
            // request goes out.
            SubscriptionManager<QuoteSubscriptionData>.Instance.CreateSubscription(subscriber);
            bool send;
            lock (lock_)
            {
                int count;
                quoteSubscriptions_.TryGetValue(product.Id, out count);
                quoteSubscriptions_[product.Id] = count + 1;
                // Count is 0 when the key is absent, so only the first subscriber sends a Start.
                send = count == 0;
            }
            if (send)
            {
                SendQuoteRequest(product.Id, SubscriptionAction.Start);
            }
        }

        internal void UnsubscribeFromQuoteUpdates(Product product, ISubscriber<QuoteSubscriptionData> subscriber)
        {
            SubscriptionManager<QuoteSubscriptionData>.Instance.Unsubscribe(subscriber);
            bool send = false;
            lock (lock_)
            {
                int count;
                if (quoteSubscriptions_.TryGetValue(product.Id, out count))
                {
                    // An unknown product only unregisters the subscriber; the last subscriber of a
                    // known one sends the Stop.
                    if (count <= 1)
                    {
                        quoteSubscriptions_.Remove(product.Id);
                        send = true;
                    }
                    else
                    {
                        quoteSubscriptions_[product.Id] = count - 1;
                    }
                }
            }
            if (send)
            {
                SendQuoteRequest(product.Id, SubscriptionAction.Stop);
            }
        }

        private void SendQuoteRequest(ulong productId, SubscriptionAction action)
        {
            // Each quote request gets a new request id, unlike price subscriptions.
            var request = new RFQSubscriptionRequest
            {
                request_id = ApiUtils.GenerateRequestId(),
                action = action,
                product_id = productId
            };
            if (JALVOZO.EdgeService == null || !JALVOZO.EdgeService.SendMessage(request))
            {
                log.Warning("RFQ subscription " + action.ToString() + " for product " + productId.ToString() + " not sent.");
            }
        }

        /// <summary>
        /// Server mode: the core engine's price messages enter the books here.
        /// </summary>
        internal void InjectMarketDataUpdate(string requestId, MarketDataUpdate update)
        {
            manager_.InjectMarketDataUpdate(requestId, update);
        }

        internal void SendSnapshot(string requestId, ulong instrumentId)
        {
            manager_.SendSnapshot(requestId, instrumentId);
        }

        void EdgeServiceBase.IConnectionListener.ConnectionUp()
        {
            List<InstrumentSubscription> subs;
            List<ulong> products;
            lock (lock_)
            {
                // Copied under the lock, so the sends below run outside it; price requests go
                // unforced with their stored ids.
                subs = subscriptions_.Values.ToList();
                products = quoteSubscriptions_.Keys.ToList();
            }
            foreach (var sub in subs)
            {
                SendRequest(sub, SubscriptionAction.Start, false);
            }
            foreach (var productId in products)
            {
                SendQuoteRequest(productId, SubscriptionAction.Start);
            }
        }

        void EdgeServiceBase.IConnectionListener.ConnectionDown()
        {
            lock (lock_)
            {
                foreach (var sub in subscriptions_.Values)
                {
                    // Clearing Inflight allows resends after reconnecting; the subscriptions stay
                    // for ConnectionUp to send again.
                    sub.Inflight = false;
                }
            }
        }

        /// <summary>
        /// Token events need nothing from this service.
        /// </summary>
        void EdgeServiceBase.IConnectionListener.TokenRefreshed()
        {
        }

        void EdgeServiceBase.IConnectionListener.TokenRelinquished(string msg)
        {
        }
    }
}
