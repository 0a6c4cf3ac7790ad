/*
 * Keeps a market data book per instrument and sends snapshots, incremental updates and
 * subscription status out to subscribers. MarketDataSubcriptionManager registers handlers for
 * edge-server message types and queues their processing on a worker dispatcher. It routes each
 * message by instrument id to a MarketDataBookSubscriptionManager held in a concurrent dictionary.
 * Each per-instrument manager keeps a subscriber pending, keyed by the request id whose snapshot
 * it waits for, until a snapshot, a SendSnapshot call or a non-Ok status for that id makes it
 * active. Subscriber lists change under a lock and are copied before distribution, so subscriber
 * callbacks run outside the lock.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using braredex.messages;
using braredex.subscription;
using braredex.util;
using braredex.messages.edge_server;
namespace braredex
{
    /// <summary>
    /// Holds one instrument's book and its subscribers. An instance is built either from a first
    /// snapshot (book present, no subscribers) or from a first subscriber (pending, no book), so
    /// callers check internalBook_ before applying updates.
    /// </summary>
    internal class MarketDataBookSubscriptionManager
    {
        private static readonly CatLogger log = new CatLogger("MDBSM");
        /// <summary>
        /// Active subscribers that receive every distributed update; guarded by subScriberLock_ and
        /// copied before distribution.
        /// </summary>
        private List<ISubscriber<MarketDataUpdate>> bookSubscribers_ = new List<ISubscriber<MarketDataUpdate>>();
        private ulong instrID;
        private object subScriberLock_ = new Object();
        /// <summary>
        /// Subscribers waiting for the snapshot of a request id. An entry is removed once its
        /// subscribers are promoted, or by RemoveSubscriber when its list becomes empty.
        /// </summary>
        private Dictionary<string, PendingSnapDetails> pendingSnaps_ = new Dictionary<string, PendingSnapDetails>();
        /// <summary>
        /// Request ids whose snapshot or final status has arrived; a subscriber that joins with one
        /// of these ids becomes active at once. The snapshot constructor stores the caller's list
        /// object itself.
        /// </summary>
        private List<String> recvSnapRequestIds_ = new List<string>();
        /// <summary>
        /// Stays null until a snapshot arrives when the manager was created for a subscriber.
        /// </summary>
        internal InstrumentMarketDataBook internalBook_;
        /// <summary>
        /// Set when an update fails to apply; ApplyUpdate then drops updates until ApplySnapshot
        /// clears the flag.
        /// </summary>
        private bool pendingRecoverySnapshot_;
        /// <summary>
        /// One request's waiting subscribers, plus the subscription type recorded when the entry
        /// was created.
        /// </summary>
        private class PendingSnapDetails
        {
            public List<ISubscriber<MarketDataUpdate>> psubs_ = new List<ISubscriber<MarketDataUpdate>>();

            public PriceSubscriptionType subType_ = PriceSubscriptionType.None;
        }
        /// <summary>
        /// Builds the book at once. There are no subscribers yet, so a later AddSubscriber with one
        /// of these request ids goes straight to the active list.
        /// </summary>
        internal MarketDataBookSubscriptionManager(ulong instrumentId, MarketDataUpdate snapUpdate, List<String> snapRequestIds)
        {
            instrID = instrumentId;
            internalBook_ = InstrumentMarketDataBook.CreateBookFromSnapshot(snapUpdate);
            recvSnapRequestIds_ = snapRequestIds;
        }
        /// <summary>
        /// Starts without a book; the subscriber waits in pendingSnaps_ until the snapshot for its
        /// request arrives.
        /// </summary>
        internal MarketDataBookSubscriptionManager(ulong id, ISubscriber<MarketDataUpdate> subscriber, string requestId, PriceSubscriptionType type)
        {
            instrID = id;
            PendingSnapDetails pendingSnapInfo = new PendingSnapDetails();
            pendingSnapInfo.subType_ = type;
            pendingSnapInfo.psubs_.Add(subscriber);
            pendingSnaps_.Add(requestId, pendingSnapInfo);
            log.Info("Add pending subscriber " + subscriber.SubscriptionId + " for " + requestId);
        }
        /// <summary>
        /// The duplicate check looks at the active list and then only at the pending entry for this
        /// same request id.
        /// </summary>
        internal void AddSubscriber(ISubscriber<MarketDataUpdate> subscriber, string requestId, PriceSubscriptionType type)
        {
            // The snapshot is sent after the lock is released, so the subscriber's handler does
            // not run under subScriberLock_.
            bool sendCurrentSnapshot = false;
            lock (this.subScriberLock_)
            {
                foreach (ISubscriber<MarketDataUpdate> s in bookSubscribers_)
                {
                    if (s == subscriber)
                    {
                        return;
                    }
                }
                PendingSnapDetails pendingSnapInfo;
                if (pendingSnaps_.TryGetValue(requestId, out pendingSnapInfo))
                {
                    foreach (ISubscriber<MarketDataUpdate> s in pendingSnapInfo.psubs_)
                    {
                        if (s == subscriber)
                        {
                            return;
                        }
                    }
                }
                // A request whose snapshot already came in will not get another one, so the
                // subscriber joins the active list and gets the current book instead. Mock mode
                // always takes this path.
                if (recvSnapRequestIds_.Contains(requestId) || JALVOZO.Instance.TestMockMode)
                {
                    sendCurrentSnapshot = true;
                    this.bookSubscribers_.Add(subscriber);
                }
                else
                {
                    // TryGetValue leaves pendingSnapInfo null for an unknown id, and that selects
                    // creating a new entry. Joining an existing entry keeps its subType_; the type
                    // argument is used only for a new entry.
                    if (pendingSnapInfo != null)
                    {
                        pendingSnapInfo.psubs_.Add(subscriber);
                    }
                    else
                    {
                        pendingSnapInfo = new PendingSnapDetails();
                        pendingSnapInfo.subType_ = type;
                        pendingSnapInfo.psubs_.Add(subscriber);
                        pendingSnaps_.Add(requestId, pendingSnapInfo);
                    }
                    log.Info("Add pending subscriber " + subscriber.SubscriptionId + " for " + requestId);
                }
            }
            // Without a book, for example a manager built from a subscriber in mock mode, the
            // subscriber is active but gets nothing until the next distribution.
            if (internalBook_ != null && sendCurrentSnapshot)
            {
                subscriber.HandleUpdate(internalBook_.GetCurrentSnapshot());
            }
        }
        /// <summary>
        /// Returns true only when this removal leaves no active and no pending subscribers, which
        /// tells the caller to drop the manager. Returns false at once when both were already
        /// empty.
        /// </summary>
        internal bool RemoveSubscriber(ISubscriber<MarketDataUpdate> subscriber)
        {
            bool retval = false;
            lock (this.subScriberLock_)
            {
                if (bookSubscribers_.Count == 0 && pendingSnaps_.Count == 0)
                {
                    return false;
                }
                // Removes the subscriber from each pending entry that holds it. The scan stops
                // right after an entry becomes empty and is deleted, because removing from
                // pendingSnaps_ while enumerating it would make the enumerator throw.
                foreach (KeyValuePair<string, PendingSnapDetails> pendingSnapInfo in pendingSnaps_)
                {
                    if (pendingSnapInfo.Value.psubs_.Contains(subscriber))
                    {
                        pendingSnapInfo.Value.psubs_.Remove(subscriber);
                        if (pendingSnapInfo.Value.psubs_.Count == 0)
                        {
                            pendingSnaps_.Remove(pendingSnapInfo.Key);
                            break;
                        }
                    }
                }
                // List.Remove does nothing harmful when the subscriber was only pending.
                this.bookSubscribers_.Remove(subscriber);
                retval = bookSubscribers_.Count == 0 && pendingSnaps_.Count == 0;
            }
            // Logged outside the lock, also when the subscriber was not found anywhere.
            log.Info("Remove subscriber " + subscriber.SubscriptionId);
            return retval;
        }

        /// <summary>
        /// Returns the higher of the two types in the order None &lt; TradeData &lt; InsideMarket
        /// &lt; MarketDepth &lt; DetailedDepth. For example, (InsideMarket, TradeData) gives
        /// InsideMarket and (TradeData, MarketDepth) gives MarketDepth. A t1 of DetailedDepth, or
        /// any value without a case, is returned unchanged.
        /// </summary>
        internal PriceSubscriptionType GetGreatestPriceSubscriptionType(PriceSubscriptionType t1, PriceSubscriptionType t2)
        {
            var returnType = t1;
            switch (t1)
            {
                case PriceSubscriptionType.None:
                    returnType = t2;
                    break;
                case PriceSubscriptionType.TradeData:
                    if (t2 != PriceSubscriptionType.None)
                    {
                        returnType = t2;
                    }
                    break;
                case PriceSubscriptionType.InsideMarket:
                    if (t2 != PriceSubscriptionType.None && t2 != PriceSubscriptionType.TradeData)
                    {
                        returnType = t2;
                    }
                    break;
                case PriceSubscriptionType.MarketDepth:
                    if (t2 == PriceSubscriptionType.DetailedDepth)
                    {
                        returnType = t2;
                    }
                    break;
            }

            return returnType;
        }

        /// <summary>
        /// Handles a snapshot that answers the given request ids. It promotes their pending
        /// subscribers, creates or updates the book, and sends the snapshot to all active
        /// subscribers.
        /// </summary>
        internal void ApplySnapshot(MarketDataUpdate snapshotUpdate, List<String> snapRequestIds)
        {
            PriceSubscriptionType maxType = PriceSubscriptionType.None;
            List<ISubscriber<MarketDataUpdate>> localSubCopy = null;
            bool hadPendingSnapshot = false;

            lock (this.subScriberLock_)
            {
                // Captured before promotion, because it decides further down whether the book's
                // snapshot gets the merged type or null.
                if (pendingSnaps_.Count > 0)
                {
                    hadPendingSnapshot = true;
                }
                foreach (String requestId in snapRequestIds)
                {
                    this.recvSnapRequestIds_.Add(requestId);
                    PendingSnapDetails pendingSubInfo;
                    if (pendingSnaps_.TryGetValue(requestId, out pendingSubInfo))
                    {
                        this.bookSubscribers_.AddRange(pendingSubInfo.psubs_);
                        // maxType starts at None. With one promoted InsideMarket request it ends
                        // as InsideMarket; with MarketDepth and TradeData requests it ends as
                        // MarketDepth.
                        maxType = GetGreatestPriceSubscriptionType(maxType, pendingSubInfo.subType_);
                        pendingSnaps_.Remove(requestId);
                    }
                    else if(JALVOZO.Instance.TestMockMode)
                    {
                        // In mock mode an unmatched id promotes every pending entry. The
                        // received-id list is then replaced by the keys of those entries.
                        recvSnapRequestIds_ = new List<string>();
                        foreach (var pendingSub in pendingSnaps_)
                        {
                            this.bookSubscribers_.AddRange(pendingSub.Value.psubs_);
                            maxType = GetGreatestPriceSubscriptionType(maxType, pendingSub.Value.subType_);
                            recvSnapRequestIds_.Add(pendingSub.Key);
                        }
                        pendingSnaps_.Clear();
                    }
                }
                // With no active subscriber, the snapshot is neither applied to the book nor
                // distributed, and pendingRecoverySnapshot_ keeps its value.
                if (bookSubscribers_.Count == 0)
                {
                    return;
                }
                // The copy is taken under the lock so DistributeUpdate can iterate while other
                // threads add or remove subscribers.
                localSubCopy = new List<ISubscriber<MarketDataUpdate>>(this.bookSubscribers_.Count);
                foreach (ISubscriber<MarketDataUpdate> s in this.bookSubscribers_)
                {
                    localSubCopy.Add(s);
                }
            }

            pendingRecoverySnapshot_ = false;
            // A time-and-sales-only snapshot is merged into an existing book as an incremental
            // update instead of replacing it.
            if (snapshotUpdate.IsTimeAndSalesOnly)
            {
                if (this.internalBook_ == null)
                {
                    this.internalBook_ = InstrumentMarketDataBook.CreateBookFromSnapshot(snapshotUpdate);
                }
                else
                {
                    this.internalBook_.ApplyUpdate(snapshotUpdate);
                }
                SubscriptionManager<MarketDataUpdate>.Instance.DistributeUpdate(localSubCopy, snapshotUpdate);
                if (log.IsDebugEnabled) log.Debug("process update" + Environment.NewLine + snapshotUpdate.BookToString());
            }
            else
            {
                if (this.internalBook_ == null)
                {
                    this.internalBook_ = InstrumentMarketDataBook.CreateBookFromSnapshot(snapshotUpdate);
                }
                else if (hadPendingSnapshot)
                {
                    this.internalBook_.ApplySnapshot(snapshotUpdate, maxType);
                }
                else
                {
                    this.internalBook_.ApplySnapshot(snapshotUpdate, null);
                }
                SubscriptionManager<MarketDataUpdate>.Instance.DistributeUpdate(localSubCopy, snapshotUpdate);
                if (log.IsDebugEnabled) log.Debug("process snapshot" + Environment.NewLine + snapshotUpdate.BookToString());
            }
        }
        /// <summary>
        /// Answers a request whose data is already in the book. It promotes that request's pending
        /// subscribers and sends only them the current book snapshot; existing active subscribers
        /// get nothing.
        /// </summary>
        internal void SendSnapshot(string requestId)
        {
            List<ISubscriber<MarketDataUpdate>> localSubCopy = null;

            lock (this.subScriberLock_)
            {
                this.recvSnapRequestIds_.Add(requestId);
                // we need to process pending sub/unsub in case we didn't get all the ack
                PendingSnapDetails pendingSubInfo;
                if (pendingSnaps_.TryGetValue(requestId, out pendingSubInfo))
                {
                    this.bookSubscribers_.AddRange(pendingSubInfo.psubs_);
                    localSubCopy = new List<ISubscriber<MarketDataUpdate>>(pendingSubInfo.psubs_.Count);
                    localSubCopy.AddRange(pendingSubInfo.psubs_);
                }
                // Removing an absent key is a no-op, so this line runs whether or not the id was
                // pending.
                pendingSnaps_.Remove(requestId);

                if (localSubCopy == null || localSubCopy.Count == 0)
                {
                    return;
                }
            }

            // GetCurrentSnapshot is called on internalBook_ outside the lock with no null check,
            // so the book must already exist when this path sends.
            SubscriptionManager<MarketDataUpdate>.Instance.DistributeUpdate(localSubCopy, internalBook_.GetCurrentSnapshot());
        }
        /// <summary>
        /// Applies an incremental update to the book and forwards it to every active subscriber.
        /// </summary>
        internal void ApplyUpdate(MarketDataUpdate marketUpdate)
        {
            if (pendingRecoverySnapshot_)
            {
                return; //drop updates until we have the Recovery snapshot
            }

            try
            {
                this.internalBook_.ApplyUpdate(marketUpdate);
            }
            catch (Exception ex)
            {
                log.Error("Error applying update to internal book: " + marketUpdate.ToString());
                log.Error("  book: " + internalBook_.ToString());
                log.LogException("Internal Book Update Error", ex);
                // After a failed apply, further updates are dropped through this flag, and the
                // instrument's price subscription is restarted so that a fresh snapshot can
                // rebuild the book. This update is not distributed.
                pendingRecoverySnapshot_ = true;
                JALVOZO.EdgeService.MarketDataService.RestartPriceSubscriptionRequest(marketUpdate.InstrumentId);
                return;
            }
            List<ISubscriber<MarketDataUpdate>> localSubCopy = null;

            lock (this.subScriberLock_)
            {
                // The book has already been updated when nobody is subscribed; only the
                // distribution is skipped.
                if (this.bookSubscribers_.Count == 0)
                {
                    return;
                }
                localSubCopy = new List<ISubscriber<MarketDataUpdate>>(this.bookSubscribers_.Count);
                foreach (ISubscriber<MarketDataUpdate> s in this.bookSubscribers_)
                {
                    localSubCopy.Add(s);
                }
            }
            if (log.IsDebugEnabled) log.Debug("process update" + Environment.NewLine + marketUpdate.BookToString());

            SubscriptionManager<MarketDataUpdate>.Instance.DistributeUpdate(localSubCopy, marketUpdate);
        }

        /// <summary>
        /// Sends a subscription status to all active subscribers. A non-Ok status counts as the
        /// request's answer: its id is recorded as received and its pending subscribers are
        /// promoted so they get the status too. After an Ok status, pending subscribers stay
        /// pending and get nothing here.
        /// </summary>
        internal void SendStatus(PriceSubscriptionResponse response)
        {
            String requestId = response.request_id;
            List<ISubscriber<MarketDataUpdate>> localSubCopy = null;

            lock (this.subScriberLock_)
            {
                if (response.status != SubscriptionStatus.Ok)
                {
                    this.recvSnapRequestIds_.Add(requestId);
                    // we need to process pending sub/unsub
                    PendingSnapDetails pendingSubInfo;
                    if (pendingSnaps_.TryGetValue(requestId, out pendingSubInfo))
                    {
                        this.bookSubscribers_.AddRange(pendingSubInfo.psubs_);
                    }
                    pendingSnaps_.Remove(requestId);
                }
                if (bookSubscribers_.Count == 0)
                {
                    return;
                }
                localSubCopy = new List<ISubscriber<MarketDataUpdate>>(this.bookSubscribers_.Count);
                foreach (ISubscriber<MarketDataUpdate> s in this.bookSubscribers_)
                {
                    localSubCopy.Add(s);
                }
            }
            // The status is wrapped in a MarketDataUpdate so it goes through the same distribution
            // path as book data.
            var update = new braredex.MarketDataUpdate(response);
            SubscriptionManager<MarketDataUpdate>.Instance.DistributeUpdate(localSubCopy, update);
        }

        /// <summary>
        /// Reads the count without taking subScriberLock_.
        /// </summary>
        internal bool HasBookSubscribers()
        {
            return bookSubscribers_.Count > 0;
        }
    }

    /// <summary>
    /// Routes edge-server market data messages by instrument id to per-instrument managers, and
    /// creates and drops those managers as subscriptions and snapshots come and go.
    /// </summary>
    internal class MarketDataSubcriptionManager
    {
        private static readonly CatLogger log = new CatLogger("MDSMgr");
        /// <summary>
        /// One manager per instrument id; lookups and inserts here take bookLock_.
        /// </summary>
        private IDictionary<ulong, MarketDataBookSubscriptionManager> marketBooks = new ConcurrentDictionary<ulong, MarketDataBookSubscriptionManager>();
        private ConcurrentDictionary<String, ulong> unsubRequests = new ConcurrentDictionary<String, ulong>();
        /// <summary>
        /// Message handlers queue their work on this dispatcher instead of processing it on the
        /// thread that received the message.
        /// </summary>
        private WorkerDispatcher processingThread_ = new WorkerDispatcher("MarketDataSub");
        private Object bookLock_ = new Object();
        
        public MarketDataSubcriptionManager()
        {
            // Started before the handlers are registered, so messages that arrive right away can
            // be queued.
            processingThread_.Run();
            
            // Each handler casts the message to its concrete type and passes the processing to the
            // dispatcher.
            TTMessageType.SetAction("PriceSnap", (msg) =>
            {
                var prcmsg = msg as braredex.messages.edge_server.PriceSnap;
                if (log.IsDebugEnabled) log.Debug("Got price snapshot " + msg);
                processingThread_.DispatchAction(() =>
                {
                    HandlePriceSnapshotshot(prcmsg);
                });
                
            });
            TTMessageType.SetAction("PriceUpdate", (msg) =>
            {
                var prcmsg = msg as braredex.messages.edge_server.PriceUpdate;
                if (log.IsDebugEnabled) log.Debug("Got price update " + prcmsg);
                processingThread_.DispatchAction(() =>
                {
                    HandlePriceUpdate(prcmsg);
                });
                
            });
            TTMessageType.SetAction("PriceSubscriptionResponse", (msg) =>
            {
                var response = msg as braredex.messages.edge_server.PriceSubscriptionResponse;
                // A response whose mock flag differs from the configured mock trading session
                // setting is dropped before dispatch. Responses without the flag always pass.
                if (response.mock.HasValue)
                {
                    if(JALVOZO.Instance.Options.MockTradingSessionEnabled != response.mock.Value)
                    {
                        log.Debug("Dropping mock status update " + response);
                        return;
                    }
                }
                if (log.IsDebugEnabled) log.Debug("Got PriceSubscriptionResponse " + response);
                processingThread_.DispatchAction(() =>
                {
                    HandlePriceSubscriptionResponse(response);
                });

            });  
            // Quote requests and RFQ responses skip the per-instrument books and go straight to
            // the quote subscription manager.
            TTMessageType.SetAction("RequestForQuote", (msg) =>
            {
                var quote = msg as braredex.messages.edge_server.RequestForQuote;
                if (log.IsDebugEnabled) log.Debug("Got request for quote update " + quote);
                processingThread_.DispatchAction(() =>
                {
                    var quoteData = new QuoteSubscriptionData(quote);
                    SubscriptionManager<QuoteSubscriptionData>.Instance.HandleUpdate(quoteData);
                });
            });
            TTMessageType.SetAction("RFQSubscriptionResponse", (msg) =>
            {
                var response = msg as braredex.messages.edge_server.RFQSubscriptionResponse;
                if (log.IsDebugEnabled) log.Debug("Got RFQSubscriptionResponse " + response);
                processingThread_.DispatchAction(() =>
                {
                    var quoteData = new QuoteSubscriptionData(response);
                    SubscriptionManager<QuoteSubscriptionData>.Instance.HandleUpdate(quoteData);
                });

            });

        }
        
        /// <summary>
        /// The first subscriber for an instrument creates the manager with that subscriber pending,
        /// then returns. Later subscribers go through AddSubscriber, which is called outside
        /// bookLock_ because it takes its own lock.
        /// </summary>
        internal void SubscribeToDepthUpdates(ulong instrument, ISubscriber<MarketDataUpdate> subscriber, String requestId, PriceSubscriptionType type)
        {
            MarketDataBookSubscriptionManager marketBook = null;
            lock (bookLock_)
            {
                if (!marketBooks.TryGetValue(instrument, out marketBook))
                {
                    marketBook = new MarketDataBookSubscriptionManager(instrument, subscriber, requestId, type);
                    marketBooks.Add(instrument, marketBook);
                    return;
                }
            }
            marketBook.AddSubscriber(subscriber, requestId, type);
        }

        /// <summary>
        /// Returns false when the instrument is unknown or when subscribers remain after the
        /// removal. Returns true when the manager was removed from marketBooks.
        /// </summary>
        internal bool UnsubscribeFromDepthUpdates(ulong instrument, ISubscriber<MarketDataUpdate> subscriber, PriceSubscriptionType type, bool unsubscribeTAS)
        {
            var retval = true;
            MarketDataBookSubscriptionManager marketBook = null;
            lock (bookLock_)
            {
                if (!marketBooks.TryGetValue(instrument, out marketBook))
                {
                    log.Error("UnsubscribeFromDepthUpdates for instrument=" + instrument + " not found!");
                    return false;
                }
            }
            if (!marketBook.RemoveSubscriber(subscriber))
            {
                retval = false;
            }
            // The manager is dropped only when no subscriber, active or pending, remains.
            if (retval)
            {
                // Removed outside bookLock_, relying on marketBooks being a ConcurrentDictionary.
                marketBooks.Remove(instrument);
            }
            return retval;
        }

        /// <summary>
        /// Does nothing when the instrument has no manager. Otherwise it queues the snapshot send
        /// on the dispatcher and the instrument's in-flight handling on the API inbound queue, so
        /// the two run on separate queues.
        /// </summary>
        internal void SendSnapshot(string requestId, ulong instrumentId)
        {
            MarketDataBookSubscriptionManager marketBook = null;
            lock (bookLock_)
            {
                if (!marketBooks.TryGetValue(instrumentId, out marketBook))
                {
                    return;
                }
            }

            processingThread_.DispatchAction(() =>
            {
                marketBook.SendSnapshot(requestId);
            });
            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
            {
                JALVOZO.EdgeService?.MarketDataService?.HandleInflight(instrumentId);
            });
        }

        /// <summary>
        /// requestId is a comma-separated list: "r1,r2" gives the request ids r1 and r2. This runs
        /// on the caller's thread, not on the dispatcher.
        /// </summary>
        internal void InjectMarketDataUpdate(String requestId, MarketDataUpdate snapUpdate)
        {
            MarketDataBookSubscriptionManager marketBook = null;
            var instrumentId = snapUpdate.InstrumentId;
            lock (bookLock_)
            {
                // With no manager, the update seeds a new book through CreateBookFromSnapshot
                // whatever IsSnaphsot says, and its ids count as received.
                if (!marketBooks.TryGetValue(instrumentId, out marketBook))
                {
                    var requestIds = new List<String>(requestId.Split(','));
                    marketBook = new MarketDataBookSubscriptionManager(instrumentId, snapUpdate, requestIds);
                    marketBooks.Add(instrumentId, marketBook);
                    return;
                }
            }

            // With an existing manager, snapshots go through ApplySnapshot and incremental updates
            // need a book to exist.
            if (snapUpdate.IsSnaphsot)
            {
                var requestIds = new List<String>(requestId.Split(','));
                marketBook.ApplySnapshot(snapUpdate, requestIds);
            }
            else if (marketBook.internalBook_ != null) // not much we could do without the snapshot
            {
                marketBook.ApplyUpdate(snapUpdate);
            }
            else
            {
                log.Info("Received TradeUpdate before Subscription for instrument " + instrumentId + ", waiting for snapshot ...");
            }
        }

        private void HandlePriceSnapshotshot(braredex.messages.edge_server.PriceSnap snapshot)
        {
            if (snapshot.instrument_id == null)
            {
                log.Error("HandlePriceSnapshotshot: Bad instrument ID=null");
                return;
            }
            var intId = (ulong)snapshot.instrument_id;
            // In-flight handling is queued for every snapshot that has an id, before checking
            // whether a manager exists.
            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
            {
                JALVOZO.EdgeService?.MarketDataService?.HandleInflight(intId);
            });

            MarketDataBookSubscriptionManager marketBook = null;
            lock (bookLock_)
            {
                if (!marketBooks.TryGetValue(intId, out marketBook))
                {
                    // For an instrument without a manager, a snapshot builds one only if the
                    // market data service still reports a subscription; otherwise the snapshot is
                    // dropped.
                    if (JALVOZO.EdgeService.MarketDataService.IsSubscribed(intId))
                    {
                        var requestIds1 = new List<String>(snapshot.request_ids);
                        var snapshotUpdate = new MarketDataUpdate(snapshot);
                        marketBook = new MarketDataBookSubscriptionManager(intId, snapshotUpdate, requestIds1);
                        marketBooks.Add(intId, marketBook);
                    }
                    return;
                }
            }
            var marketUpdate1 = new MarketDataUpdate(snapshot);
            var requestIds = new List<String>(snapshot.request_ids);
            marketBook.ApplySnapshot(marketUpdate1, requestIds);

        }
        

        /// <summary>
        /// In-flight handling is queued first; the status then goes to SendStatus if a manager
        /// exists, and is dropped otherwise.
        /// </summary>
        private void HandlePriceSubscriptionResponse(braredex.messages.edge_server.PriceSubscriptionResponse response)
        {
            if (response.instrument_id == null)
            {
                log.Error("HandlePriceSubscriptionResponse: Bad instrument ID=null");
                return;
            }
            var intId = (ulong)response.instrument_id;
            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
            {
                 JALVOZO.EdgeService?.MarketDataService?.HandleInflight(intId);
            });

            MarketDataBookSubscriptionManager marketBook = null;
            lock (bookLock_)
            {
                if (!marketBooks.TryGetValue(intId, out marketBook))
                {
                    return;
                }
            }
            marketBook.SendStatus(response);
        }
        /// <summary>
        /// Unlike snapshots and subscription responses, updates queue no in-flight handling.
        /// </summary>
        private void HandlePriceUpdate(braredex.messages.edge_server.PriceUpdate prcmsg)
        {
            if (prcmsg.instrument_id == null)
            {
                log.Error("HandlePriceSnapshotshot: Bad instrument ID=null");
                return;
            }
            var intId = (ulong)prcmsg.instrument_id;
            MarketDataBookSubscriptionManager marketBook = null;
            lock (bookLock_)
            {
                // An update for an instrument without a manager is dropped. A warning is logged
                // only when the service says the instrument is subscribed.
                if (!marketBooks.TryGetValue(intId, out marketBook))
                {
                    if (JALVOZO.EdgeService.MarketDataService.IsSubscribed(intId))
                    {
                        log.Warning("Received PriceUpdate without Subscription for instrument " + prcmsg.instrument_id);
                    }
                    return; // we cannot process the update without a subscription
                }
            }
            // A manager without a book was created for a subscriber whose snapshot has not
            // arrived. The update cannot be applied, so the subscription request is resent to get
            // a snapshot.
            if (marketBook.internalBook_ != null)
            {
                var marketUpdate = new braredex.MarketDataUpdate(prcmsg);
                // Settlement and indicative settlement updates are logged at info level together
                // with the raw message.
                if (marketUpdate.TradeData.SettlementIsSet || marketUpdate.TradeData.IndicitiveSettlementIsSet)
                {
                    log.Info("EDGE  IN: SettlementUpdate " + prcmsg.AsJson());
                }

                marketBook.ApplyUpdate(marketUpdate);
            }
            else
            {
                log.Warning("Received PriceUpdate before snapshot for instrument " + prcmsg.instrument_id + ", Resending ...");
                JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
                {
                    JALVOZO.EdgeService.MarketDataService.ResendPriceSubscriptionRequest(intId);
                });

            }

        }
    }
}
