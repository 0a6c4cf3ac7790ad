/*
 * Turns execution-service traffic into user events. One subscriber wrapper takes fill and trade
 * data, the other takes service status events, and both hand their work to the dispatcher, where
 * every event is raised. Only historical status events are used. Each market first goes through a
 * download phase, in which deduplicated fill lists are raised as book downloads between start and
 * end notices. It then enters a live phase, in which unseen fills from later lists are raised one
 * by one as FillAdded. One key set, shared by both phases and all markets, drops duplicates.
 * Nothing arrives until Start queues the subscription, and Dispose(true) removes it.
 */
using System;
using System.Collections.Generic;
using braredex.subscription;
using braredex.util;

namespace braredex {
    public class FillsSubscription : Subscription {

        protected enum State {
            NotStarted,
            Starting,
            Ready
        }

        protected enum EventType {
            Add,
            Deleted,
            PartiallyFilled,
            Filled,
            Rejected,
            Updated,
            PendingAction,
            TradeUpdated,
            TradeDeleted,
            TradeAmended,
            Unknown
        }

        static protected readonly CatLogger log = new CatLogger("FilSub");

        protected State state_ = State.NotStarted;

        public event EventHandler<FillAmendedEventArgs> FillAmended;

        public event EventHandler<FillConfirmedEventArgs> FillConfirmed;

        /// <summary>
        /// Raised for each fill list that arrives before the market's DownloadEnd, holding only
        /// fills whose keys had not been seen.
        /// </summary>
        public event EventHandler<FillBookDownloadEventArgs> FillBookDownload;

        public event EventHandler<FillListEventArgs> FillListEnd;

        public event EventHandler<FillListEventArgs> FillListStart;

        /// <summary>
        /// Raised for Trade execution updates, which are not checked against fillKeys_, and for
        /// each new fill in a fill list that arrives after its market's download ended.
        /// </summary>
        public event EventHandler<FillAddedEventArgs> FillAdded;

        public event EventHandler<FillDeletedEventArgs> FillDeleted;

        internal override void LogException(Exception x) {
            log.LogException("User handler threw an exception. ", x);
        }

        protected PositionStatistics profitLossStatistics_ = new PositionStatistics();
        protected decimal sellWorking_ = 0;
        protected decimal buyWorking_ = 0;

        /// <summary>
        /// Per market, true once that market's DownloadEnd has been handled. A market with no entry
        /// counts as still downloading, because TryGetValue leaves the out value false.
        /// </summary>
        private Dictionary<MarketId, bool> receivedDownloadForMarket_ = new Dictionary<MarketId, bool>();
        private object lock_ = new object();

        /// <summary>
        /// Holds the FillKey of every fill that has passed through a fill list, across all markets.
        /// HashSet.Add returning false is what marks a fill as already reported.
        /// </summary>
        protected readonly HashSet<string> fillKeys_ = new HashSet<string>();
        protected readonly LinkedList<Fill> fills_ = new LinkedList<Fill>();
        private ISubscriber<FillExecutionDataEvent> mySubscriber_;
        private ISubscriber<OrderExecutionServiceEvent> myStatusHandler_;

        public FillsSubscription(Dispatcher dispatcher) :
            base(dispatcher) {
            if (dispatcher == null) {
                throw new Exception("must construct with a valid dispatcher");
            }

            mySubscriber_ = new ISubscriber<FillExecutionDataEvent>(HandleUpdate);
            myStatusHandler_ = new ISubscriber<OrderExecutionServiceEvent>(HandleUpdate);
        }

        /// <summary>
        /// Status events from any source other than Historical are dropped before dispatching. The
        /// rest are handled on the dispatcher, the only place receivedDownloadForMarket_ and
        /// fillKeys_ are touched.
        /// </summary>
        internal virtual void HandleUpdate(OrderExecutionServiceEvent update) {
            if (update.eventSource != ExecutionService.Historical) {
                return;
            }

            dispatcher_.DispatchAction(() => {
                handleFillList(update);
            });
        }

        /// <summary>
        /// Order fill updates raise FillConfirmed or FillAmended. Otherwise the order's execution
        /// type decides: Trade raises FillAdded, TradeCancel raises FillDeleted, the correction and
        /// clearing types only log, and any other type does nothing.
        /// </summary>
        internal virtual void HandleUpdate(FillExecutionDataEvent update) {

            if (update.IsOrderFillUpdate) {
                log.Info(ToString() + "Handling FillUpdate for " + update.Fill);
                dispatcher_.DispatchAction(() => {
                    if (update.ConfirmedFlagChanged) {
                        this.InvokeEventHandler<FillConfirmedEventArgs>(FillConfirmed, new FillConfirmedEventArgs(update.Fill));
                    }
                    else {
                        this.InvokeEventHandler<FillAmendedEventArgs>(FillAmended, new FillAmendedEventArgs(update.Fill, update.OriginalFill));
                    }
                });
                return;
            }
            else {
                log.Info(ToString() + "Handling Trade for " + update.Fill + " type:" + update.Fill.Order.ExecutionType.ToString());
                switch (update.Fill.Order.ExecutionType) {
                    case ExecType.Trade:
                        dispatcher_.DispatchAction(() => {
                            this.InvokeEventHandler<FillAddedEventArgs>(FillAdded, new FillAddedEventArgs(update.Fill));
                        });
                        break;

                    case ExecType.TradeCancel:
                        dispatcher_.DispatchAction(() => {
                            this.InvokeEventHandler<FillDeletedEventArgs>(FillDeleted, new FillDeletedEventArgs(update.Fill));
                        });
                        break;

                    case ExecType.TradeCorrect:
                    case ExecType.TradeInAClearingHold:
                    case ExecType.TradeHasBeenReleasedToClearing:
                        log.Info(ToString() + "Trade type not currently supported");
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns, in input order, the fills whose key was new, and records those keys as a side
        /// effect. Example: with A already recorded, keys A, B, B give a list holding only the
        /// first B, and B is added to fillKeys_.
        /// </summary>
        private LinkedList<Fill> FilterList(LinkedList<Fill> fills) {
            var uniqueFills = new LinkedList<Fill>();
            foreach (Fill fill in fills) {
                if (fillKeys_.Add(fill.FillKey)) {
                    uniqueFills.AddLast(fill);
                }
            }
            return uniqueFills;
        }

        /// <summary>
        /// While a market is still downloading, start and end notices raise FillListStart and
        /// FillListEnd, and fill lists raise FillBookDownload. Once the end has been handled,
        /// notices are ignored and each new fill raises FillAdded.
        /// </summary>
        private void handleFillList(OrderExecutionServiceEvent update) {
            bool receivedDownload = false;
            receivedDownloadForMarket_.TryGetValue(update.market.Id, out receivedDownload);
            if (!receivedDownload) {
                var downloadArg = new FillListEventArgs(update.market);
                if (update.eventType == OrderExecutionServiceEvent.EventType.DownloadStart) {
                    InvokeEventHandler(FillListStart, downloadArg);
                }
                else if (update.eventType == OrderExecutionServiceEvent.EventType.DownloadEnd) {
                    this.InvokeEventHandler<FillListEventArgs>(FillListEnd, downloadArg);
                    // From here on the market is live, so a second DownloadEnd for it is ignored
                    // and FillListEnd is not raised again.
                    receivedDownloadForMarket_[update.market.Id] = true;
                } else if (update.eventType == OrderExecutionServiceEvent.EventType.MarketFillList) {
                    // FilterList records the new keys; if every fill is a duplicate, no event is
                    // raised at all.
                    var fillsFilter = FilterList(update.Fills);
                    if (fillsFilter.Count > 0) {
                        var list = new FillBookDownloadEventArgs(fillsFilter);
                        this.InvokeEventHandler<FillBookDownloadEventArgs>(FillBookDownload, list);
                        log.Info(ToString() + " Handling FillList for " + fillsFilter.Count + " fills");
                    }
                }
                return;
            }
            else {
                if (update.eventType == OrderExecutionServiceEvent.EventType.DownloadStart ||
                        update.eventType == OrderExecutionServiceEvent.EventType.DownloadEnd) {
                    // Do nothing
                    return;
                } else if (update.eventType == OrderExecutionServiceEvent.EventType.MarketFillList) {
                    // Uses the same key set as FilterList, so fills already delivered in a book
                    // download are not repeated here.
                    foreach (Fill fill in update.Fills) {
                        if (fillKeys_.Add(fill.FillKey)) {
                            var list = new FillAddedEventArgs(fill);
                            InvokeEventHandler(FillAdded, list);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// StartFillFeed runs on every call, before any check. Failed checks are only logged, and
        /// they leave the state at NotStarted so Start can be tried again. On success the state
        /// becomes Starting and the subscription is only queued, so it is not yet active when Start
        /// returns.
        /// </summary>
        public override void Start() {

            JALVOZO.Instance.StartFillFeed();

            if (state_ != State.NotStarted) {
                log.Info(ToString() + " | is already started.");
                return;
            }
            else if (!JALVOZO.Instance.IsAuthenticated) {
                log.Error(ToString() + " | start failed. Details: User is not logged in.");
                return;
            }
            else if (dispatcher_ == null) {
                log.Error(ToString() + " | start failed. Details: Dispatcher cannot be null.");
                return;
            }

            log.Info(ToString() + " | starting....");
            state_ = State.Starting;

            JALVOZO.Instance.APIInboundQueue.QueueTask(() => {
                JALVOZO.EdgeService.EnableLedger();
                JALVOZO.EdgeService.ExecutionService.SubscribeToEvents(mySubscriber_, myStatusHandler_);
                log.Info(ToString() + " | started.");
            });
        }

        public override string ToString() {
            return string.Format("FS_{0}", GetHashCode());
        }

        /// <summary>
        /// Unsubscribes only when disposing is true, but marks the object disposed either way, so a
        /// second call does nothing.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (!disposedValue) {
                if (disposing) {
                    log.Info("Disposing " + ToString());
                    JALVOZO.ExecutionService.UnsubscribeToEvents(mySubscriber_, myStatusHandler_);
                }
                disposedValue = true;
            }
        }
    }
}
