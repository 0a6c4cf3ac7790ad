using Google.ProtocolBuffers;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using braredex.messages;
using braredex.messages.options;
using braredex.subscription;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// Routes options snapshots into per-instrument Greeks books and fans chain results out to
    /// chain subscribers. Book changes after creation are dispatched onto one worker thread so they
    /// apply in arrival order.
    /// </summary>
    internal class GreekDataSubcriptionManager
    {
        private static readonly CatLogger log = new CatLogger("MDSMgr");

        // Market Book subscription manager
        private IDictionary<ulong, GreeksBookSubscriptionManager> marketBooks = new ConcurrentDictionary<ulong, GreeksBookSubscriptionManager>();
        /// <summary>
        /// Guards lookup-then-add on marketBooks; the concurrent dictionary alone would let two
        /// callers both miss and then both Add the same key, and the second Add would throw.
        /// </summary>
        private object bookLock_ = new object();

        // Depth Subscription subscription manager
        private IDictionary<string, Chain> subscriptionChain_ = new ConcurrentDictionary<string, Chain>();
        /// <summary>
        /// Each list is read and mutated only under subscriberLock_, since List is not thread-safe
        /// even inside a concurrent dictionary.
        /// </summary>
        private IDictionary<string, List<braredex.subscription.ISubscriber<QueryDataResponse>>> chainSubscribers_ = new ConcurrentDictionary<string, List<braredex.subscription.ISubscriber<QueryDataResponse>>>();
        private object subscriberLock_ = new object();

        private WorkerDispatcher processingThread_ = new WorkerDispatcher("GreeksSub");

        public GreekDataSubcriptionManager()
        {
            // The worker must be running before the action below can dispatch snapshots onto it.
            processingThread_.Run();

            // Registers the handler for the options response type. Parsing and book updates run on
            // the worker, not on the receiving thread, so the receive path is not blocked by JSON
            // work.
            TTMessageType.SetAction(OptionsSubscriptionResponse.typeName, (TTMessageType.ITTMessage msg) =>
            {
                OptionsSubscriptionResponse optmsg = msg as OptionsSubscriptionResponse;
                log.Debug("Got options snapshot " + msg);

                processingThread_.DispatchAction(() =>
                {
                    // optmsg is null if msg is not an OptionsSubscriptionResponse, and the handler
                    // dereferences it at once.
                    HandleGreeksSnapshotshot(optmsg);
                });
            });
        }

        /// <summary>
        /// This function subscribes a subscriber to the market book
        /// for a specific security definition. The subscriber will begin
        /// recieving market updates.
        /// </summary>
        internal void SubscribeToUpdates(ulong instrument, ISubscriber<GreekDataUpdate> subscriber)
        {
            // The first subscriber creates the book directly and returns. Later subscribers are
            // added on the worker so they never race a snapshot being applied.
            GreeksBookSubscriptionManager marketBook = null;
            lock (bookLock_)
            {
                if (!marketBooks.TryGetValue(instrument, out marketBook))
                {
                    // Create the book
                    marketBook = new GreeksBookSubscriptionManager(instrument, subscriber);
                    marketBooks.Add(instrument, marketBook);
                    return;
                }
            }

            // Changing the book, need to do this on book processing thread
            processingThread_.DispatchAction(() =>
            {
                // marketBook was captured while under bookLock_. This runs later on the worker,
                // after any snapshots already queued.
                marketBook.AddSubscriber(subscriber);
            });
        }

        /// <summary>
        /// This function unsubscribes a subscriber to the market book
        /// for a specific security definition. No subsequent updates will
        /// be sent to the subscriber.
        /// </summary>
        internal bool UnsubscribeFromUpdates(ulong instrument, ISubscriber<GreekDataUpdate> subscriber)
        {
            // Unsubscribing from instrument, need to cleanup
            GreeksBookSubscriptionManager marketBook = null;
            lock (bookLock_)
            {
                if (!marketBooks.TryGetValue(instrument, out marketBook))
                {
                    log.Error("UnsubscribeFromDepthUpdates for instrument=" + instrument + " not found!");
                    return false;
                }
            }

            // Removed on the worker, after any add still queued there, and the book is dropped
            // under bookLock_ only when no subscriber is left.
            bool removed = false;
            processingThread_.Invoke(() =>
            {
                lock (bookLock_)
                    removed = marketBook.RemoveSubscriber(subscriber) && marketBooks.Remove(instrument);
            });
            return removed;
        }

        /// <summary>
        /// This function subscribes a subscriber to the market chain depth
        /// The subscriber will begin recieving updates.
        /// </summary>
        internal void SubscribeToUpdates(string subscriptionId, ISubscriber<QueryDataResponse> subscriber)
        {
            // Subscribing only records interest for this id; it sends no request and delivers no
            // snapshot.
            lock (subscriberLock_)
            {
                List<ISubscriber<QueryDataResponse>> subscribers;
                if (chainSubscribers_.TryGetValue(subscriptionId, out subscribers))
                {
                    // A chain exists, add subscriber
                    subscribers.Add(subscriber);
                }
                else
                {
                    // Need to subscribe to updates
                    subscribers = new List<ISubscriber<QueryDataResponse>>(1);
                    subscribers.Add(subscriber);

                    // Starts with capacity 1 because most chain ids have a single subscriber.
                    chainSubscribers_[subscriptionId] = subscribers;
                }
            }
        }

        /// <summary>
        /// This function unsubscribes a subscriber to the market chain depth.
        /// No subsequent updates will be sent to the subscriber.
        /// </summary>
        internal bool UnsubscribeFromUpdates(string subscriptionId, ISubscriber<QueryDataResponse> subscriber)
        {
            // Unsubscribing from chain, need to cleanup
            lock (subscriberLock_)
            {
                List<ISubscriber<QueryDataResponse>> subscribers;
                if (chainSubscribers_.TryGetValue(subscriptionId, out subscribers))
                {
                    // UnSubscribe from chain updates
                    subscribers.Remove(subscriber);

                    // true is returned only when the last subscriber leaves and the id's entry is
                    // dropped. An unknown id, or subscribers still remaining, both give false.
                    if (subscribers.Count == 0)
                    {
                        // Stop receiveing updates
                        chainSubscribers_.Remove(subscriptionId);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs only on the worker thread. For each instrument in the payload it creates a book on
        /// first sight or else applies the snapshot. Chain subscribers are notified afterwards,
        /// once per message.
        /// </summary>
        private void HandleGreeksSnapshotshot(OptionsSubscriptionResponse responseMsg)
        {
            if (responseMsg.query_data == null)
            {
                log.Error("HandleGreeksSnapshotshot: query data is null");
                return;
            }

            JsonTextReader reader = new JsonTextReader(new System.IO.StringReader(responseMsg.query_data));

            QueryDataResponse result = new QueryDataResponse();
            result.LoadFromJson(ref reader);

            foreach (GreekData snapshot in result.instrument_list)
            {
                // Throws on a non-numeric instrument_id. That aborts the rest of the list and the
                // chain notification.
                ulong instId = ulong.Parse(snapshot.instrument_id);

                GreeksBookSubscriptionManager marketBook = null;
                lock (bookLock_)
                {
                    if (!marketBooks.TryGetValue(instId, out marketBook))
                    {
                        GreekDataUpdate snapshotMsg = new GreekDataUpdate(snapshot);
                        // Create the book
                        marketBook = new GreeksBookSubscriptionManager(instId, snapshotMsg);
                        marketBooks.Add(instId, marketBook);
                        // A new book is seeded from this snapshot, so it is not applied a second
                        // time.
                        continue;
                    }
                }

                GreekDataUpdate updateMsg = new GreekDataUpdate(snapshot);
                marketBook.ApplySnapshot(updateMsg, result.is_chain);
            }

            // Handle the chain
            if (result.is_chain)
            {
                // Get chain depth subscribers
                List<ISubscriber<QueryDataResponse>> chainSubs = null;

                lock (subscriberLock_)
                {
                    // With no chain subscribers at all, the method returns early without looking
                    // up the id.
                    if (chainSubscribers_.Count == 0)
                    {
                        return;
                    }

                    List<ISubscriber<QueryDataResponse>> chainSubscribers;
                    if (chainSubscribers_.TryGetValue(responseMsg.subscription_id, out chainSubscribers))
                    {
                        // The copy lets subscribers be notified outside the lock, so a subscriber
                        // that unsubscribes while handling the update does not deadlock or change
                        // the list being iterated.
                        chainSubs = new List<ISubscriber<QueryDataResponse>>(chainSubscribers.Count);
                        foreach (var sub in chainSubscribers)
                        {
                            chainSubs.Add(sub);
                        }
                    }
                }

                if (chainSubs != null)
                {
                    braredex.subscription.SubscriptionManager<QueryDataResponse>.Instance.DistributeUpdate(chainSubs, result);
                }
            }
        }

        /// <summary>
        /// Looks up the book under the lock, then sends Unknown status outside it. An instrument
        /// with no book is ignored.
        /// </summary>
        private void HandleSubscriptionTimeout(ulong intId)
        {
            // Check for marketbook
            GreeksBookSubscriptionManager marketBook = null;
            lock (bookLock_)
            {
                if (!marketBooks.TryGetValue(intId, out marketBook))
                {
                    return;
                }
            }
            // Send timeout
            marketBook.SendStatus(SubscriptionStatus.Unknown);
        }
    }

    /// <summary>
    /// An immutable-ish message holding either a status or a Greeks snapshot, stamped with a
    /// process-wide increasing sequence number.
    /// </summary>
    internal class GreekDataUpdate
    {
        /// <summary>
        /// Shared by every instance. ++ is not atomic, so messages built on different threads can
        /// get duplicate sequence numbers.
        /// </summary>
        static ulong globalSeqNum_ = 0;

        private MarketBookGreekData greekData_;
        private bool isShapshot_ = false;
        private ulong seqNum_;
        private bool isStatusmsg_ = false;
        /// <summary>
        /// MaxValue marks "no instrument", which is what status messages keep.
        /// </summary>
        private ulong instrumentId_ = ulong.MaxValue;
        private SubscriptionStatus status_ = SubscriptionStatus.NotSet;

        /// <summary>
        /// Create an update message from subscription status with a reason
        /// </summary>
        internal GreekDataUpdate(SubscriptionStatus status)
        {
            isStatusmsg_ = true;
            this.status_ = status;
            seqNum_ = ++globalSeqNum_;
        }

        /// <summary>
        /// Create an update message from the snapshot of subscription
        /// </summary>
        internal GreekDataUpdate(GreekData snapshot)
        {
            this.greekData_ = new MarketBookGreekData(snapshot);
            this.instrumentId_ = this.greekData_.InstrumentId;
            this.isShapshot_ = true;
            seqNum_ = ++globalSeqNum_;
        }

        /// <summary>
        /// Create an update message from the snapshot of subscription
        /// </summary>
        internal GreekDataUpdate(GreekDataUpdate other)
        {
            // The copy keeps the source sequence number so book comparisons still see the original
            // ordering. The data is cloned so the book's state is not shared with the caller.
            this.instrumentId_ = other.instrumentId_;
            this.isShapshot_ = true;
            this.seqNum_ = other.seqNum_;
            this.greekData_ = new MarketBookGreekData(other.GreekData);
        }

        #region Properties
        public bool IsStatusMsg
        {
            get
            {
                return isStatusmsg_;
            }
        }

        public SubscriptionStatus Status
        {
            get
            {
                return status_;
            }
        }

        /// <summary>
        /// Sequence number for the update message
        /// </summary>
        public ulong SeqNum
        {
            get
            {
                return seqNum_;
            }
        }

        /// <summary>
        /// Was this update message from a snapshot
        /// </summary>
        public bool IsSnaphsot
        {
            get
            {
                return isShapshot_;
            }
            internal set
            {
                isShapshot_ = value;
            }
        }

        /// <summary>
        /// Id of the instrument this update belongs to.
        /// It should match <c>Book.InstrumentId</c>
        /// </summary>
        public ulong InstrumentId
        {
            get
            {
                return instrumentId_;
            }
        }

        /// <summary>
        /// The market data update messages
        /// </summary>
        public MarketBookGreekData GreekData
        {
            get
            {
                return greekData_;
            }
            internal set
            {
                greekData_ = value;
            }
        }
        #endregion

        public override String ToString()
        {
            return String.Format("{0}: {1}:{2}, {3}: {4}", instrumentId_,
                                                            "isShapshot_", isShapshot_,
                                                            "GreekData", GreekData);
        }
    }
}
