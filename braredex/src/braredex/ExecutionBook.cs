/*
 * Keeps the live order book and the per-market fill lists for the execution service. It is fed by
 * order-service messages whose handlers the constructor registers and dispatches onto a processing
 * worker. Execution reports, cancel rejects, error responses and fill updates each rebuild the
 * order in its OrderHolder. Orders in a terminal state move to a dead list, and each change
 * publishes order, fill or service events through the SubscriptionManager singletons. Outgoing
 * requests are tracked in an inflight map, so a further request for the same order waits until the
 * first is answered or times out. A download cycle runs from StartingOrderDownload to
 * EndOrderDownload: holders are marked stale, the result is reported as stale, added and updated
 * orders, and most live order events are not published in between.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using braredex.messages;
using braredex.messages.algo_server;
using braredex.messages.edge_server;
using braredex.messages.order;
using braredex.messages.pds;
using braredex.messages.sdk;
using braredex.subscription;
using braredex.util;
namespace braredex
{
    /// <summary>
    /// Shared state here is touched by message handlers, timer callbacks and API calls. The
    /// concurrent dictionaries cover single operations, while lock_ and inFlightLock_ cover the
    /// multi-step read-then-write sequences.
    /// </summary>
    internal class ExecutionBook : IDisposable
    {
        /// <summary>
        /// Result of AddInflightOrder. Success means no request for the order was pending and this
        /// one is now recorded as pending; it is also returned after an internal exception. Queued
        /// means the request was stored behind the pending one. Failed means a pending or queued
        /// delete blocks any further request.
        /// </summary>
        internal enum InflightCheck
        {
            Success,
            Failed,
            Queued
        }
        /// <summary>
        /// Guards compound updates of orders_, every access to the plain queuedLookupOrders_
        /// dictionary, the fill lists in fillsByMarketKey_ and the export and alert snapshots.
        /// </summary>
        private object lock_ = new object();
        /// <summary>
        /// Keyed by the order id string, which is both the message order_id and the profile
        /// SiteOrderKey. Holds only orders still considered working; terminal ones move to
        /// deadList_.
        /// </summary>
        private ConcurrentDictionary<string, OrderHolder> orders_ =
            new ConcurrentDictionary<string, OrderHolder>();
        /// <summary>
        /// Item1 is the profile that was sent and still awaits a response, with its TimeSent used
        /// for the timeout sweep. Item2 is null or the next profile to send once Item1 is answered;
        /// any further requests are merged into Item2 through QueueProfile.
        /// </summary>
        private ConcurrentDictionary<string, Tuple<OrderProfile, OrderProfile>> inflight_ =
            new ConcurrentDictionary<string, Tuple<OrderProfile, OrderProfile>>();
        /// <summary>
        /// Serialises the check-then-update sequences on inflight_ in AddInflightOrder,
        /// HandleInflight and the timeout sweep, so a response cannot promote Item2 while a new
        /// request is being merged into it.
        /// </summary>
        private object inFlightLock_ = new object();
        /// <summary>
        /// Orders removed from orders_ after a terminal status or a complete fill, keyed by order
        /// id. Late cancel rejects, trades and execution reports can still find the last known
        /// order here, and DeadListResetTimer__Elapsed purges entries older than deleteTimeout_.
        /// </summary>
        private ConcurrentDictionary<string, Order> deadList_ =
            new ConcurrentDictionary<string, Order>();

        // hold queued orders;
        private Dictionary<string, uint> queuedLookupOrders_ = new Dictionary<string, uint>();

        /// <summary>
        /// Latest merged export values per algo order, keyed by order.OrderId.ToString() and
        /// replaced whole on each side-channel update.
        /// </summary>
        internal ConcurrentDictionary<string, ExportValuesUpdatedEventArgs> latestExportsSnashot_ =
            new ConcurrentDictionary<string, ExportValuesUpdatedEventArgs>();
        /// <summary>
        /// Latest merged alert values per algo order, keyed the same way as the export snapshot.
        /// </summary>
        internal ConcurrentDictionary<string, AlertsFiredEventArgs> latestAlertsSnapshot_ =
            new ConcurrentDictionary<string, AlertsFiredEventArgs>();

        /// <summary>
        /// Fills grouped by the market of the fill's instrument; a UniqFillList reports duplicates
        /// when a fill is added again.
        /// </summary>
        private ConcurrentDictionary<MarketId, UniqFillList> fillsByMarketKey_ =
            new ConcurrentDictionary<MarketId, UniqFillList>();

        private static readonly CatLogger log = new CatLogger("ExBook");
        private OrderFetcher orderFetcher_;
        private System.Timers.Timer inflightCheckTimer_;
        /// <summary>
        /// Static, so the value chosen by the last constructor to run applies to every instance.
        /// The 30 seconds is the default when the configured timeout is out of range.
        /// </summary>
        private static TimeSpan staleTimeout_ = new TimeSpan(0, 0, 30);
        /// <summary>
        /// Set by StartingOrderDownload and cleared by EndOrderDownload. While it is set, trade
        /// reports for accounts that are not synced are dropped and most order events are not
        /// published.
        /// </summary>
        private bool inOrderDownload;
        /// <summary>
        /// Set for a download limited to synthetic orders; only synthetic orders have their events
        /// held back while it is set.
        /// </summary>
        private bool inSyntheticOrderDownload;
        private System.Timers.Timer deadListResetTimer_;
        /// <summary>
        /// Five minutes: the age after which dead-list entries are purged, matching the dead-list
        /// timer interval set in the constructor.
        /// </summary>
        private static TimeSpan deleteTimeout_ = new TimeSpan(0, 5, 0);
        private PositionManager posManager_;
        /// <summary>
        /// Worker onto which all message handlers dispatch their processing, so the Process methods
        /// run there and not on the thread that received the message.
        /// </summary>
        private WorkerDispatcher processingThread_ = new WorkerDispatcher("ExecutionBook");


        /// <summary>
        /// Creates only the order fetcher; the timers, the timeout option and the message handlers
        /// are set up by the PositionManager constructor.
        /// </summary>
        private ExecutionBook()
        {
            if (orderFetcher_ == null)
            {
                orderFetcher_ = new OrderFetcher(this);
            }
        }

        /// <summary>
        /// Timeout sweep, run about 5 seconds after the previous sweep finishes. Each pending
        /// request older than staleTimeout_ is removed from inflight_, its queued follow-up is sent
        /// anyway, and a Timeout event is published for the original order.
        /// </summary>
        private void InflightCheckElapsed(Object sender, ElapsedEventArgs e)
        {
            // Cutoff time. With a 30 second timeout, an entry whose Item1 was sent 31 seconds ago
            // has TimeSent before the cutoff and times out; one sent 29 seconds ago stays.
            DateTime now = DateTime.UtcNow.Subtract(staleTimeout_);
            List<Tuple<OrderProfile, OrderProfile>> timedOutOrders = new List<Tuple<OrderProfile, OrderProfile>>();
            // Matches are collected under the lock, while the sends and event publication happen
            // after it is released. Removing entries while enumerating a ConcurrentDictionary is
            // permitted.
            lock (inFlightLock_)
            {
                foreach (KeyValuePair<string, Tuple<OrderProfile, OrderProfile>> entry in inflight_)
                {
                    if (entry.Value.Item1.TimeSent < now)
                    {
                        timedOutOrders.Add(entry.Value);
                        Tuple<OrderProfile, OrderProfile> val;
                        inflight_.TryRemove(entry.Value.Item1.SiteOrderKey, out val);
                    }
                }
            }

            var eSubscriber = SubscriptionManager<OrderExecutionDataEvent>.Instance;
            foreach (Tuple<OrderProfile, OrderProfile> op in timedOutOrders)
            {
                // A follow-up queued behind the timed-out request is sent on the API inbound
                // queue, and a failed send is reported to the follow-up's trade subscription with
                // the error text.
                if (op.Item2 != null)
                {
                    JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
                    {
                        log.Info("Sending queued orderId: " + op.Item1.SiteOrderKey);
                        string errMsg = string.Empty;
                        if (!JALVOZO.EdgeService.ExecutionService.SendOrder(op.Item2, ref errMsg))
                        {
                            op.Item2.TradeSubscription?.OnQueuedSendFailed(op.Item2, errMsg);
                        }
                    });
                }

                log.Info("Timeout triggered for orderId: " + op.Item1.SiteOrderKey + " placed at " + op.Item1.TimeSent.ToString());
                // The Timeout event carries the original order of the request that got no
                // response, not the queued follow-up.
                eSubscriber.HandleUpdate(new OrderExecutionDataEvent(op.Item1.OriginalOrder,
                   OrderExecutionDataEvent.EventType.Timeout));
            }

            // AutoReset is false, so the timer has to be restarted here; this keeps sweeps from
            // overlapping when one runs long.
            inflightCheckTimer_.Start();
        }

        /// <summary>
        /// Main constructor. It starts the processing worker, creates both one-shot timers and
        /// applies the configured order timeout. It then registers one action per incoming message
        /// type name; each action casts the message and hands the work to the processing worker.
        /// </summary>
        internal ExecutionBook(PositionManager posManager)
        {
            processingThread_.Run();
            posManager_ = posManager;
            // The inflight timer is not started here; AddInflightOrder starts it when the first
            // request is recorded.
            inflightCheckTimer_ = new System.Timers.Timer(5000);
            inflightCheckTimer_.Elapsed += new ElapsedEventHandler(InflightCheckElapsed);
            inflightCheckTimer_.AutoReset = false;
            // 300000 ms is five minutes, the same as deleteTimeout_. EndOrderDownload starts this
            // timer, and the timer restarts itself after each purge.
            deadListResetTimer_ = new System.Timers.Timer(300000);
            deadListResetTimer_.Elapsed += new ElapsedEventHandler(DeadListResetTimer__Elapsed);
            deadListResetTimer_.AutoReset = false;
            // Accepts 10 to 600 seconds inclusive. A setting of 45 gives a 45 second timeout; a
            // setting of 5 or 900 leaves the previous value (30 seconds by default) and only logs
            // the problem.
            if (JALVOZO.Instance.Options.OrderTimeoutSeconds >= 10 &&
                JALVOZO.Instance.Options.OrderTimeoutSeconds <= 600)
            {
                staleTimeout_ = new TimeSpan(0, 0, (int)JALVOZO.Instance.Options.OrderTimeoutSeconds);
            }
            else
            {
                log.Info("Invalid OrderTimeoutSeconds value: " +
                JALVOZO.Instance.Options.OrderTimeoutSeconds.ToString() +
                ". It must be between 10 and 600. Using default of 30 seconds.");
            }

            TTMessageType.SetAction("OrderCancelReject", (TTMessageType.ITTMessage msg) =>
            {
                // The cast yields null for an unexpected type; the null-conditional only protects
                // the debug log, and the message is still dispatched.
                var cancelReject = msg as OrderCancelReject;
                if (log.IsDebugEnabled)
                    log.Debug("Got CancelReject report " + cancelReject?.ToString());
                processingThread_.DispatchAction(() =>
                {
                    ProcessCancelReject(cancelReject);
                });
            });

            TTMessageType.SetAction("ExecutionReport", (TTMessageType.ITTMessage msg) =>
            {
                var executionReport = msg as ExecutionReport;
                if (log.IsDebugEnabled)
                    log.Debug("Got execution report " + executionReport?.ToString());
                processingThread_.DispatchAction(() =>
                {
                    ProcessExecutionReport(executionReport);
                });
            });

            TTMessageType.SetAction("ExecutionReportBatch", (TTMessageType.ITTMessage msg) =>
            {
                var execReportBatch = msg as ExecutionReportBatch;
                if (log.IsDebugEnabled)
                    log.Debug("Got execution report batch " + execReportBatch?.ToString());
                // Each report in a batch is dispatched as its own work item. The try/catch covers
                // only the dispatch call; exceptions during processing are caught inside
                // ProcessExecutionReport.
                foreach (var executionReport in execReportBatch.execution_report_batch)
                {
                    try
                    {
                        processingThread_.DispatchAction(() =>
                        {
                            ProcessExecutionReport(executionReport);
                        });
                    }
                    catch (Exception exp)
                    {
                        log.LogException("Error handling execution report " + executionReport?.ToString() +
                             " in batch : " + exp.Message, exp);
                    }
                }
            });

            TTMessageType.SetAction("ErrorResponse", (TTMessageType.ITTMessage msg) =>
            {
                var errorResp = msg as ErrorResponse;
                log.Info("GotErrorResponse " + errorResp?.ToString());
                string request = ServiceUtils.s((string)errorResp.request, String.Empty);
                // Only error responses to new-order, cancel-replace and cancel requests are
                // processed; other error responses are logged and ignored here.
                if (request.Contains("order.NewOrderSingle") ||
                    request.Contains("order.OrderCancelReplaceRequest") ||
                    request.Contains("order.OrderCancelRequest"))
                {
                    processingThread_.DispatchAction(() =>
                    {
                        ProcessErrorResponse(errorResp);
                    });
                }
            });

            TTMessageType.SetAction("OrderFillUpdateResp", (TTMessageType.ITTMessage msg) =>
            {
                var fillUpdateResp = msg as OrderFillUpdateResp;
                if (log.IsDebugEnabled)
                    log.Debug("Got order fill update " + fillUpdateResp?.ToString());
                processingThread_.DispatchAction(() =>
                {
                    ProcessFillUpdate(fillUpdateResp);
                });
            });

            TTMessageType.SetAction("AlgoSideChannelMessage", (TTMessageType.ITTMessage msg) =>
            {
                if (log.IsDebugEnabled)
                    log.Debug("Got AlgoSide Channel Message " + msg?.ToString());
                var algoMsg = msg as AlgoSideChannelMessage;
                processingThread_.DispatchAction(() =>
                {
                    ProcessAlgoSideChannelMessage(algoMsg);
                });
            });

            TTMessageType.SetAction("QuoteRequestResponse", (TTMessageType.ITTMessage msg) =>
            {
                var quoteResp = msg as QuoteRequestResponse;
                if (log.IsDebugEnabled)
                    log.Debug("Got quote response" + quoteResp?.ToString());
                processingThread_.DispatchAction(() =>
                {
                    ProcessQuoteResponse(quoteResp);
                });
            });
            if (orderFetcher_ == null)
            {
                orderFetcher_ = new OrderFetcher(this);
            }

        }

        /// <summary>
        /// Purges dead-list entries whose exchange transaction time is older than five minutes,
        /// then restarts the one-shot timer so the purge repeats about every five minutes.
        /// </summary>
        private void DeadListResetTimer__Elapsed(object sender, ElapsedEventArgs e)
        {
            DateTime now = DateTime.Now.Subtract(deleteTimeout_);
            foreach (KeyValuePair<string, Order> entry in deadList_) {
                // removing old entries
                if (entry.Value.ExchTransactionTime < now) {
                    // Removing during enumeration is permitted on a ConcurrentDictionary; an entry
                    // added during the loop may or may not be visited in this pass.
                    Order val;
                    deadList_.TryRemove(entry.Key, out val);
                }
            }
            deadListResetTimer_.Start();
        }


        /// <summary>
        /// Lets other components run work on the same worker as message processing, so it is
        /// ordered with respect to order and fill updates dispatched there.
        /// </summary>
        internal void DispatchOnProcessingThread(Action action)
        {
            processingThread_.DispatchAction(action);
        }

        /// <summary>
        /// Marks the holders covered by this download as stale; syntheticOnly limits it to
        /// synthetic orders. During the download, any holder whose order is updated becomes Updated
        /// and any newly created holder is New, so only holders still Stale at EndOrderDownload are
        /// treated as gone.
        /// </summary>
        internal void StartingOrderDownload(bool syntheticOnly = false)
        {
            foreach (KeyValuePair<string, OrderHolder> entry in orders_)
            {
                if (!syntheticOnly || (syntheticOnly && entry.Value.CurrentOrder.IsSynthetic))
                {
                    entry.Value.IsStale = true;
                }
            }

            if (syntheticOnly)
            {
                inSyntheticOrderDownload = true;
            }
            else
            {
                inOrderDownload = true;
            }

            // Subscribers get DownloadStart for the real-time service; the matching DownloadEnd is
            // published by EndOrderDownload.
            SubscriptionManager<OrderExecutionServiceEvent>.Instance.HandleUpdate(
                new OrderExecutionServiceEvent(ExecutionService.RealTime,
                    OrderExecutionServiceEvent.EventType.DownloadStart));
        }

        /// <summary>
        /// Closes a download: collects the stale, added and updated orders, clears both download
        /// flags, then publishes DownloadEnd with the three lists.
        /// </summary>
        internal void EndOrderDownload()
        {
            List<Order> stale = new List<Order>();
            List<Order> added = new List<Order>();
            List<NewOldOrderPair> updated = new List<NewOldOrderPair>();

            // Runs before the flags are cleared, so order events are still held back while the
            // result is gathered and stale holders are removed.
            GetDownloadedResult(stale, added, updated, inSyntheticOrderDownload);

            inSyntheticOrderDownload = false;
            inOrderDownload = false;

            OrderExecutionServiceEvent downloadEvent =
                new OrderExecutionServiceEvent(ExecutionService.RealTime,
                    OrderExecutionServiceEvent.EventType.DownloadEnd, stale,
                    added, updated);
            log.Info("EndOrderDownload() - staleOrders:" + stale.Count.ToString() + " added:" + added.Count.ToString() + " updated:" + updated.Count.ToString());
            SubscriptionManager<OrderExecutionServiceEvent>.Instance.HandleUpdate(downloadEvent);
            // The dead-list purge is started by the first completed download; later calls find it
            // already running or restarting itself.
            if (!deadListResetTimer_.Enabled)
            {
                deadListResetTimer_.Start();
            }
        }

        /// <summary>
        /// Subscribes to order data and service events. When CreateSubscription returns true for
        /// the status handler, it is sent a DownloadEnd that lists every current order as added, so
        /// a subscriber joining late sees the existing book.
        /// </summary>
        internal void SubscribeToEvents(ISubscriber<OrderExecutionDataEvent> dataHandler,
            ISubscriber<OrderExecutionServiceEvent> statusHandler, bool notStarted)
        {
            SubscriptionManager<OrderExecutionDataEvent>.Instance.CreateSubscription(dataHandler);

            if (SubscriptionManager<OrderExecutionServiceEvent>.Instance.CreateSubscription(statusHandler))
            {
                List<Order> orders = GetAllOrders();
                // No snapshot is sent while a download is running or before the service has
                // started, if the book is still empty; that subscriber then gets the normal
                // DownloadEnd later.
                if ((inOrderDownload || notStarted) && orders.Count == 0)
                {
                    return;
                }
                OrderExecutionServiceEvent end =
                    new OrderExecutionServiceEvent(ExecutionService.RealTime,
                        OrderExecutionServiceEvent.EventType.DownloadEnd, new List<Order>(), orders,
                        new List<NewOldOrderPair>());
                statusHandler.HandleUpdate(end);
            }
        }

        /// <summary>
        /// Subscribes to fill data and service events. When CreateSubscription returns true, it
        /// replays the stored fills for each market as a historical download: DownloadStart, one
        /// event carrying that market's fills, then DownloadEnd, all keyed by the market's feed
        /// connection key.
        /// </summary>
        internal void SubscribeToEvents(ISubscriber<FillExecutionDataEvent> dataHandler,
            ISubscriber<OrderExecutionServiceEvent> statusHandler, bool notReady)
        {
            SubscriptionManager<FillExecutionDataEvent>.Instance.CreateSubscription(dataHandler);

            if (SubscriptionManager<OrderExecutionServiceEvent>.Instance.CreateSubscription(statusHandler))
            {
                // Nothing is replayed while an order download is running or when the caller says
                // the service is not ready.
                if (inOrderDownload || notReady)
                {
                    return;
                }
                foreach (var item in fillsByMarketKey_)
                {
                    var histKey = FeedConnectionKeyFactory.Get(item.Key);
                    statusHandler.HandleUpdate(new OrderExecutionServiceEvent(
                        ExecutionService.Historical, 
                        OrderExecutionServiceEvent.EventType.DownloadStart, 
                        histKey));
                    LinkedList<Fill> fills = new LinkedList<Fill>();
                    // Fills are copied under lock_ so the handler runs on a snapshot, outside the
                    // lock.
                    lock (lock_)
                    {
                        foreach (var fill in item.Value.fillList_)
                        {
                            fills.AddLast(fill);
                        }
                    }
                    OrderExecutionServiceEvent endEvent = new OrderExecutionServiceEvent(
                        ExecutionService.Historical, histKey, fills);
                    statusHandler.HandleUpdate(endEvent);
                    statusHandler.HandleUpdate(new OrderExecutionServiceEvent(
                        ExecutionService.Historical,
                        OrderExecutionServiceEvent.EventType.DownloadEnd,
                        histKey));
                }
            }
        }

        /// <summary>
        /// Removes the order data handler and the status handler; the status handler is removed
        /// from the shared service-event subscription.
        /// </summary>
        internal void UnsubscribeToEvents(ISubscriber<OrderExecutionDataEvent> dataHandler,
            ISubscriber<OrderExecutionServiceEvent> statusHandler)
        {
            SubscriptionManager<OrderExecutionDataEvent>.Instance.Unsubscribe(dataHandler);

            SubscriptionManager<OrderExecutionServiceEvent>.Instance.Unsubscribe(statusHandler);
        }

        /// <summary>
        /// Counterpart for fill subscribers; it also removes the status handler from the same
        /// shared service-event subscription.
        /// </summary>
        internal void UnsubscribeToEvents(ISubscriber<FillExecutionDataEvent> dataHandler,
            ISubscriber<OrderExecutionServiceEvent> statusHandler)
        {
            SubscriptionManager<FillExecutionDataEvent>.Instance.Unsubscribe(dataHandler);

            SubscriptionManager<OrderExecutionServiceEvent>.Instance.Unsubscribe(statusHandler);
        }

        /// <summary>
        /// Returns the current version of a working order, or null when the id is not in orders_;
        /// orders in the dead list are not returned.
        /// </summary>
        internal Order GetOrderById(string orderId)
        {
            OrderHolder holder = null;
            lock (lock_)
            {
                if (orders_.TryGetValue(orderId, out holder))
                {
                    return holder.CurrentOrder;
                }
            }

            return null;
        }

        internal List<Order> GetAllOrders()
        {
            // Count is read before the lock and used only as a capacity hint.
            List<Order> orders = new List<Order>(orders_.Count);
            lock (lock_)
            {
                foreach (OrderHolder holder in orders_.Values)
                {
                    orders.Add(holder.CurrentOrder);
                }
            }
            // Sorted with Order's own comparison, so callers get a stable ordering rather than the
            // dictionary's ordering.
            orders.Sort();
            return orders;
        }

        /// <summary>
        /// Splits the holders covered by the download by state and removes the stale ones from
        /// orders_. Example: with A, B and C before a full download, an update for B and a new
        /// order D yield stale {A, C}, updated {B with its previous order} and added {D}, and A and
        /// C are dropped from the book.
        /// </summary>
        private void GetDownloadedResult(List<Order> stale, List<Order> added,
            List<NewOldOrderPair> updated, bool syntheticOnly)
        {
            lock (lock_)
            {
                foreach (OrderHolder holder in orders_.Values)
                {
                    if (!syntheticOnly || (syntheticOnly && holder.CurrentOrder.IsSynthetic))
                    {
                        switch (holder.State)
                        {
                            case OrderHolder.HolderState.Stale:
                                stale.Add(holder.CurrentOrder);
                                break;

                            case OrderHolder.HolderState.New:
                                added.Add(holder.CurrentOrder);
                                break;

                            case OrderHolder.HolderState.Updated:
                                // An Updated holder is reported only when its current order
                                // differs from the previous one.
                                if (holder.CurrentOrder != holder.OldOrder)
                                {
                                    updated.Add(new NewOldOrderPair(holder.CurrentOrder, holder.OldOrder));
                                }
                                break;
                        }
                    }
                }

                // Removal happens after enumeration, still under lock_, so the stale list and the
                // book agree.
                OrderHolder h = null;
                foreach (Order o in stale)
                {
                    orders_.TryRemove(o.SiteOrderKey, out h);
                }
            }
        }

        /// <summary>
        /// Returns a copy of all fills stored for the market, or an empty list when the market has
        /// none.
        /// </summary>
        internal LinkedList<Fill> GetAllFills(MarketId marketId)
        {
            LinkedList<Fill> fillList = new LinkedList<Fill>();
            lock (lock_)
            {
                UniqFillList uniqFills = null;
                fillsByMarketKey_.TryGetValue(marketId, out uniqFills);
                if (uniqFills?.fillList_ == null)
                {
                    return fillList; // return zero fills
                }
                foreach (Fill fill in uniqFills.fillList_)
                {
                    fillList.AddLast(fill);
                }
            }
            return fillList;
        }

        /// <summary>
        /// Like GetAllFills but returns only historical fills. An empty list is registered for a
        /// market not seen before, so later fills for it go into that same list.
        /// </summary>
        internal LinkedList<Fill> GetFillListForNotification(MarketId marketId)
        {
            LinkedList<Fill> fillList = new LinkedList<Fill>();
            lock (lock_)
            {
                UniqFillList uniqFills = null;
                if (!fillsByMarketKey_.TryGetValue(marketId, out uniqFills))
                {
                    uniqFills = new UniqFillList();
                    fillsByMarketKey_[marketId] = uniqFills;
                }
                if (uniqFills?.fillList_ == null)
                {
                    return fillList; // return zero fills
                }
                foreach (Fill fill in uniqFills.fillList_)
                {
                    if (fill.IsHistorical)
                    {
                        fillList.AddLast(fill);
                    }
                }
            }
            return fillList;
        }

        /// <summary>
        /// Records an outgoing request before it is sent. The first request for an order becomes
        /// the pending Item1; later ones are stored or merged into Item2 until a response or the
        /// timeout sweep releases them. A pending or queued delete makes every further request fail
        /// with an error message.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal InflightCheck AddInflightOrder(OrderProfile order, out string errorMsg)
        {
            // The timeout sweep starts with the first request, and restarts itself while running.
            if (!inflightCheckTimer_.Enabled)
                inflightCheckTimer_.Start();

            errorMsg = null;

            try
            {
                Tuple<OrderProfile, OrderProfile> existant;
                bool exists = false;
                bool deleteActionQueued = false;

                lock (inFlightLock_)
                {
                    if (inflight_.TryGetValue(order.SiteOrderKey, out existant))
                    {
                        exists = true;

                        // Either the pending or the queued request being a delete is enough to
                        // block new ones.
                        if (existant.Item1?.Action == OrderAction.Delete ||
                            existant.Item2?.Action == OrderAction.Delete)
                        {
                            deleteActionQueued = true;
                        }
                        else if (existant.Item2 == null)
                        {
                            // The second request is copied into a new profile and becomes Item2; a
                            // third or later request is merged into that Item2 instead of creating
                            // another slot.
                            OrderProfile xop = new OrderProfile(order);
                            inflight_[order.SiteOrderKey] = new Tuple<OrderProfile, OrderProfile>(existant.Item1, xop);
                        }
                        else
                        {
                            existant.Item2.QueueProfile(order);
                        }
                    }
                    else
                    {
                        // No pending request: this one is recorded with Item2 null and Success is
                        // returned.
                        OrderProfile op = new OrderProfile(order);
                        inflight_.TryAdd(order.SiteOrderKey, new Tuple<OrderProfile, OrderProfile>(op, null));
                    }
                }

                if (exists)
                {
                    log.Info("Attempting to queue action while order is inflight. Order ID: " +
                        order.SiteOrderKey + " (" + order.ToString() + ")");

                    // if there is a cancelOrder action queued, we block all the subsequent requests
                    if (deleteActionQueued)
                    {
                        errorMsg = "Unable to send any request while cancel action is queued for the order.";
                        return InflightCheck.Failed;
                    }
                    return InflightCheck.Queued;
                }
            }
            catch (Exception e)
            {
                // Any exception is only logged and falls through to Success.
                log.LogException("InflightCheck AddInflightOrder", e);
            }
            return InflightCheck.Success;
        }

        /// <summary>
        /// Drops the pending entry for the order, including any queued follow-up, without taking
        /// inFlightLock_.
        /// </summary>
        internal void RemoveInflight(OrderProfile order)
        {
            Tuple<OrderProfile, OrderProfile> val;
            inflight_.TryRemove(order.SiteOrderKey, out val);
        }

        /// <summary>
        /// Called when a response for the order arrives. Removes the pending entry and returns its
        /// Item1, so the caller can set PreviousAction from it; returns null when nothing was
        /// pending. A queued Item2 is promoted to the pending slot with a fresh empty queue and
        /// sent asynchronously.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private OrderProfile HandleInflight(string orderId)
        {
            Tuple<OrderProfile, OrderProfile> inflightOrder = null;
            lock (inFlightLock_)
            {
                // Update BK and asynchronously publish new profile if needed
                if (inflight_.TryRemove(orderId, out inflightOrder))
                {
                    if (inflightOrder.Item2 != null)
                    {
                        // Promotion happens inside the lock, so a request arriving meanwhile is
                        // queued behind the promoted one instead of becoming pending itself.
                        inflight_.TryAdd(orderId, new Tuple<OrderProfile, OrderProfile>(inflightOrder.Item2, null));
                        JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
                        {
                            log.Info("Sending queued orderId: " + orderId);
                            string errMsg = string.Empty;
                            // If the queued send fails, the promoted entry is removed so later
                            // requests are not blocked, and the failure is reported to the
                            // profile's trade subscription.
                            if (!JALVOZO.EdgeService.ExecutionService.SendQueuedOrder(inflightOrder.Item2, ref errMsg))
                            {
                                Tuple<OrderProfile, OrderProfile> temp;
                                inflight_.TryRemove(orderId, out temp);
                                inflightOrder.Item2.TradeSubscription?.OnQueuedSendFailed(inflightOrder.Item2, errMsg);
                            }
                        });
                    }
                }
            }

            if (inflightOrder != null)
            {
                log.Info("Matched inflight orderId: " + orderId);
                return inflightOrder.Item1;
            }

            return null;
        }

        /// <summary>
        /// Applies an order cancel reject to the book. queued is true only for a retry scheduled by
        /// this method, so a retry is never deferred again.
        /// </summary>
        private void ProcessCancelReject(OrderCancelReject cancelReject, bool queued = false)
        {
            SubscriptionManager<OrderExecutionDataEvent> eSubscriber =
                SubscriptionManager<OrderExecutionDataEvent>.Instance;

            string orderId = (string)cancelReject.order_id;
            // A reject without an order id cannot be matched and is ignored.
            if (String.IsNullOrEmpty(orderId)) return;

            if (!queued)
            {
                lock (lock_)
                {
                    // if we have queued lookup of same orderId then wait and retry msg again
                    if (queuedLookupOrders_.ContainsKey(orderId))
                    {
                        // Another message for this order is waiting for a retry, so this reject is
                        // deferred too. The counter is raised, and the retry runs on the idle
                        // queue and then on the processing worker; after the retry the counter is
                        // lowered and removed at zero.
                        uint cnt = 0;
                        if (queuedLookupOrders_.TryGetValue(orderId, out cnt))
                        {
                            cnt++;
                        }
                        else
                            cnt = 0;
                        queuedLookupOrders_[orderId] = cnt;
                        JALVOZO.Instance.IdleQueue.QueueTask(() =>
                        {
                            processingThread_.DispatchAction(() =>
                            {
                                ProcessCancelReject(cancelReject, true);
                                lock (lock_)
                                {
                                    uint cNt = 0;
                                    if (queuedLookupOrders_.TryGetValue(orderId, out cNt))
                                    {
                                        cNt--;
                                    }
                                    if (cNt == 0)
                                        queuedLookupOrders_.Remove(orderId);
                                    else
                                        queuedLookupOrders_[orderId] = cNt;
                                }
                            });
                        });
                        return;
                    }
                }
            }

            OrderHolder holder = null;
            Order ourOrder = null;
            try
            {
                OrderProfile op = null;

                lock (lock_)
                {
                    orders_.TryGetValue(orderId, out holder);
                }

                string appId = ServiceUtils.s((string)cancelReject.appl_id, string.Empty);

                // If the message has no valid market, it is taken from the existing order: ALGO
                // for algo orders, otherwise the instrument's market.
                MarketId marketId = ServiceUtils.toEnum(cancelReject.market_id, MarketId.INVALID);
                if (marketId == MarketId.INVALID)
                {
                    if (holder?.CurrentOrder != null)
                    {
                        if (holder.CurrentOrder.IsAlgo)
                        {
                            marketId = MarketId.ALGO;
                        } else
                        {
                            marketId = holder.CurrentOrder.InstrumentKey.MarketId;
                        }
                    }
                }

                // holder can be null and inflight exists if cancel rejected before new accept of order.
                if (holder == null)
                {

                    // A reject for an order not in the book is used only when the order is both in
                    // the dead list and still has a pending request; otherwise it is dropped.
                    Order orderFromDeadList = null;
                    // check that it's from this version and not a past version of BK
                    if (deadList_.TryGetValue(orderId, out orderFromDeadList) &&
                        inflight_.ContainsKey(orderId))
                    {
                        holder = new OrderHolder(orderFromDeadList);
                    }
                    else
                    {
                        log.Info("Dropping OrderCancelReject message received for unknown order orderId:" + orderId);
                        return;
                    }
                }

                // handle inflight orders only for algos and orders sent through api.
                // algosender fix doesn't send exectype in cancelReject message.
                if (Market.IsAlgo(marketId) ||
                                   appId.Equals(ApiUtils.ApplicationId))
                {
                    // Only algo markets or requests sent by this API application have their
                    // inflight entry released here.
                    op = HandleInflight(orderId);
                }

                // The new order is built from the reject merged with the current order, and
                // PreviousAction records the action of the request that was answered, or None.
                ourOrder = new Order(cancelReject, holder.CurrentOrder);
                ourOrder.PreviousAction = op == null ? OrderAction.None : op.Action;
                holder.CurrentOrder = ourOrder;

                log.Info("Parsed CancelReject updated order: " + ourOrder + " existing order: " + holder.CurrentOrder?.ToString());
                lock (lock_)
                {
                    orders_[orderId] = holder;
                }
                log.Info("Orders now: " + orders_.Count.ToString());
                // Published unless a full download is running, or a synthetic-only download is
                // running and this order is synthetic.
                if ((!inOrderDownload && !inSyntheticOrderDownload) || (!inOrderDownload && inSyntheticOrderDownload &&
                    !ourOrder.IsSynthetic))
                {
                    eSubscriber.HandleUpdate(new OrderExecutionDataEvent(ourOrder));
                }
            }
            catch (Exception e)
            {
                log.LogException("ProcessCancelReject exception", e);
            }
        }

        /// <summary>
        /// Handles an error response to an order request. The order id is cut out of the echoed
        /// request text, any inflight entry is released, and an updated order is built and
        /// published, subject to the same download conditions as cancel rejects.
        /// </summary>
        private void ProcessErrorResponse(ErrorResponse errorResp)
        {
            SubscriptionManager<OrderExecutionDataEvent> eSubscriber =
                SubscriptionManager<OrderExecutionDataEvent>.Instance;

            // parse req and get order_id and pass in HandleInflight
            string requestStr = ServiceUtils.s((string)errorResp.request, String.Empty);

            // 12 is the length of the quoted key and colon, so posFrom points at the first
            // character of the value; the id is taken as the next 36 characters.
            int posFrom = requestStr.IndexOf("\"order_id\":\"", 0) + 12;
            string orderId = requestStr.Substring(posFrom, 36);

            OrderHolder holder = null;
            Order ourOrder = null;

            try
            {
                // The inflight entry is released first, so a queued follow-up request is sent even
                // though this request failed.
                OrderProfile op = HandleInflight(orderId);

                lock (lock_)
                {
                    orders_.TryGetValue(orderId, out holder);
                }

                if (holder != null)
                {
                    ourOrder = new Order(errorResp, holder.CurrentOrder);
                    holder.CurrentOrder = ourOrder;

                    log.Info("Parsed ErrorResponse updated order: " + ourOrder + " existing order: " + holder.CurrentOrder?.ToString());
                    lock (lock_)
                    {
                        orders_[orderId] = holder;
                    }
                }
                else
                {
                    // With no holder in the book, the order is built from the failed request's
                    // original order. This holder is used only for the event and is not added to
                    // orders_.
                    OrderProfile orderprofile = op;
                    ourOrder = new Order(errorResp, orderprofile.OriginalOrder);
                    holder = new OrderHolder(ourOrder);
                    log.Info("Parsed new order " + ourOrder + " from error response ");
                }

                ourOrder.PreviousAction = op == null ? OrderAction.None : op.Action;

                log.Info("Orders now: " + orders_.Count.ToString());
                if ((!inOrderDownload && !inSyntheticOrderDownload) || (!inOrderDownload && inSyntheticOrderDownload &&
                    !ourOrder.IsSynthetic))
                {
                    eSubscriber.HandleUpdate(new OrderExecutionDataEvent(ourOrder));
                }
            }
            catch (Exception e)
            {
                log.LogException("ProcessErrorResponse exception", e);
            }
        }

        /// <summary>
        /// Applies algo side-channel updates: export values and alerts are merged into their
        /// snapshots. One AlgoSideChannelData event is published when the message carries either.
        /// </summary>
        private void ProcessAlgoSideChannelMessage(AlgoSideChannelMessage msg)
        {

            if (log.IsDebugEnabled)
                log.Debug("Handling algoSideChannel message : " + msg?.ToString());

            SubscriptionManager<AlgoSideChannelData> eSubscriber = SubscriptionManager<AlgoSideChannelData>.Instance;

            string orderId = ServiceUtils.s((string)msg.order_id, String.Empty);
            ExportValues export = msg.export_values;
            Alerts alerts = msg.alerts;

            if (export != null)
                UpdateExportValues(msg);
            if (alerts != null)
                UpdateAlerts(msg);

            if (export != null || alerts != null)
                eSubscriber.HandleUpdate(new AlgoSideChannelData(msg));
        }

        /// <summary>
        /// Merges the message's export values into the snapshot for the order. Each value is
        /// matched by guid to the order's algo export definitions and stored under that export's
        /// name. When the order is unknown, the update is only logged.
        /// </summary>
        internal void UpdateExportValues(AlgoSideChannelMessage msg)
        {
            Order order = this.GetOrderById((string)msg.order_id);

            if (order != null)
            {
                var externalAccountId = ServiceUtils.ul(msg.account_id, UInt64.MaxValue);

                lock (lock_)
                {
                    ExportValuesUpdatedEventArgs curExport;
                    var mergedExports = new Dictionary<string, object>();
                    if (latestExportsSnashot_.TryGetValue(order.OrderId.ToString(), out curExport))
                    {
                        // Starts from the previous snapshot's values, so exports not present in
                        // this message keep their last value.
                        mergedExports = (Dictionary<string, object>)curExport.ExportValues;
                    }

                    foreach (braredex.messages.algo_server.ExportValue kvp in msg.export_values.content)
                    {
                        foreach (braredex.ExportValue export in order.Algo?.AlgoInfo.ExportValues)
                        {
                            if (export.guid_.Equals((string)kvp.id))
                            {
                                // Only the first non-null typed value is used, checked in this
                                // order: double, bool, int32, string, timestamp. The inner loop
                                // stops at the first matching definition.
                                if (kvp.v_double != null)
                                {
                                    mergedExports[export.name_] = System.Convert.ToDouble((double)kvp.v_double.Value.Value);
                                }
                                else if (kvp.v_bool != null)
                                {
                                    mergedExports[export.name_] = Convert.ToBoolean((bool)kvp.v_bool);
                                }
                                else if (kvp.v_int32 != null)
                                {
                                    mergedExports[export.name_] = Convert.ToInt32((int)kvp.v_int32);
                                }
                                else if (kvp.v_string != null)
                                {
                                    mergedExports[export.name_] = Convert.ToString(kvp.v_string.Value);
                                }
                                else if (kvp.v_timestamp != null)
                                {
                                    mergedExports[export.name_] = Convert.ToUInt32((uint)kvp.v_timestamp);
                                }
                                break;
                            }
                        }
                    }

                    // A new snapshot is stored only when at least one value is known, with the
                    // account id from the message.
                    if (mergedExports.Count > 0)
                    {
                        ExportValuesUpdatedEventArgs e = new ExportValuesUpdatedEventArgs(order.Algo, mergedExports, order.OrderId.ToString(),
                                                                    externalAccountId);
                        latestExportsSnashot_[order.OrderId.ToString()] = e;
                    }
                }
              
            }
            else
            {
                log.Error("UpdateExportValues : Could not find order ! : " + msg.order_id.ToString());
            }
        }

        /// <summary>
        /// Merges alert values into the order's alert snapshot, matched by guid to the algo's alert
        /// definitions and stored under the alert name. Alerts with a null value are skipped.
        /// </summary>
        internal void UpdateAlerts(AlgoSideChannelMessage msg)
        {
            Order order = this.GetOrderById((string)msg.order_id);
            if (order != null)
            {
                var externalAccountId = ServiceUtils.ul(msg.account_id, UInt64.MaxValue);

                lock (lock_)
                {
                    AlertsFiredEventArgs curAlert;
                    var mergedAlerts = new Dictionary<string, string>();

                    if (latestAlertsSnapshot_.TryGetValue(order.OrderId.ToString(), out curAlert))
                    {
                        mergedAlerts = (Dictionary<string, string>)curAlert.Alerts;
                    }

                    foreach (braredex.messages.algo_server.Alert kvp in msg.alerts.content)
                    {
                        foreach (braredex.Alert alert in order.Algo?.AlgoInfo.Alerts)
                        {
                            if (alert.guid_.Equals((string)kvp.id) && kvp.value != null)
                            {
                                mergedAlerts[alert.name_] = Convert.ToString((string)kvp.value);
                                break;
                            }
                        }
                    }

                    if (mergedAlerts.Count > 0)
                    {
                        AlertsFiredEventArgs alerts =
                            new AlertsFiredEventArgs(order.Algo, mergedAlerts, order.OrderId.ToString(),
                                externalAccountId);
                        latestAlertsSnapshot_[order.OrderId.ToString()] = alerts;
                    }
                }
            }
            else
            {
                log.Error("UpdateAlerts : Could not find order ! : " + msg.order_id.ToString());
            }
        }

        /// <summary>
        /// Turns a quote request response into a Quote and publishes it. A failure while building
        /// or publishing is logged, and nothing is published.
        /// </summary>
        private void ProcessQuoteResponse(QuoteRequestResponse response)
        {
            SubscriptionManager<QuoteResponseData> qSubscriber = SubscriptionManager<QuoteResponseData>.Instance;

            try
            {
                Quote quote = new Quote(response);
                qSubscriber.HandleUpdate(new QuoteResponseData(quote));
            }
            catch (Exception e)
            {
                log.LogException("ProcessQuoteResponse exception", e);
            }
        }

        /// <summary>
        /// For a new order, a missing exec_type maps to NotSet. For a known order, a missing
        /// exec_type falls back to the order's current execution type, so a sparse report keeps the
        /// last known type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private ExecType GetErType(ExecutionReport executionReport, Order existingOrder)
        {
            if (existingOrder == null)
            {
                return ServiceUtils.toEnum(executionReport.exec_type, ExecType.NotSet);
            }
            else
            {
                if (executionReport.exec_type != null)
                {
                    return (ExecType)(executionReport.exec_type);
                }

                return existingOrder.ExecutionType;
            }
        }

        /// <summary>
        /// True only for reports on an individual leg of a multi-leg security; such trades do not
        /// create a working holder in ProcessTradeEr.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool IsLegFill(ExecutionReport executionReport)
        {
            MultiLegReportingType mtp = ServiceUtils.toEnum(executionReport.multi_leg_reporting_type, MultiLegReportingType.NotSet);
            if (mtp == MultiLegReportingType.IndividualLegOfAMultiLegSecurity)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// These five exec types describe trades; every other exec type is treated as an order
        /// state change.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsTradeEr(ExecType eT)
        {
            if (eT == ExecType.Trade ||
                eT == ExecType.TradeCancel ||
                eT == ExecType.TradeCorrect ||
                eT == ExecType.TradeInAClearingHold ||
                eT == ExecType.TradeHasBeenReleasedToClearing)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsOrderEr(ExecType eT)
        {
            return !IsTradeEr(eT);
        }

        /// <summary>
        /// Filled, Canceled and Expired orders are terminal and leave the book for the dead list.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool RemoveOrder(OrdStatus status)
        {
            switch (status)
            {
                case OrdStatus.Filled:
                case OrdStatus.Canceled:
                case OrdStatus.Expired:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Uses the known order's account when there is one; otherwise it uses the report's
        /// account_id, with UInt64.MaxValue standing in when it is missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool IsAccountSynced(ExecutionReport executionReport, Order existingOrder)
        {
            if (existingOrder != null)
            {
                return JALVOZO.ExecutionService.IsAccountSynced(existingOrder.AccountId);
            }
            else
            {
                UInt64 accountId = ServiceUtils.ul(executionReport.account_id, UInt64.MaxValue);
                return JALVOZO.ExecutionService.IsAccountSynced(accountId);
            }
        }

        /// <summary>
        /// Decides whether a report follows the order path (true) or the trade path (false).
        /// Non-trade reports return true. Trade reports return false outside a download, and also
        /// during a download when the account is already synced. Trades for unsynced accounts
        /// during a download return true.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool IsOrderEr(ExecType erType, ExecutionReport executionReport, Order existingOrder)
        {
            if (IsTradeEr(erType))
            {
                if (inOrderDownload)
                {
                    if (IsAccountSynced(executionReport, existingOrder)) { return false; }  // ALWAYS Apply trades that come from a downloaded account
                    else { return true; }                                                   // Ignore Trades DURING download
                }
                else { return false; }                                                      // Apply Live Trades
            }
            else { return true; }                                                           // Apply all other ERs
        }

        /// <summary>
        /// Main handler for execution reports. It may defer a report whose order or instrument is
        /// unknown, sends trades and busts to their own handlers, and releases inflight requests.
        /// It then rebuilds the order, keeps it in or moves it out of the book, and publishes the
        /// update subject to the download state.
        /// </summary>
        internal void ProcessExecutionReport(ExecutionReport executionReport, bool isFullMsg = false, bool queued = false)
        {
            SubscriptionManager<OrderExecutionDataEvent> eSubscriber = SubscriptionManager<OrderExecutionDataEvent>.Instance;

            string orderId = (string)executionReport.order_id;
            // Reports without an order id are ignored.
            if (orderId == null) { return; }

            OrderHolder holder = null;
            Order ourOrder = null;

            try
            {
                Order existingOrder = null;
                bool isQueuedOrder = false;
                lock (lock_)
                {
                    if (orders_.TryGetValue(orderId, out holder))
                    {
                        existingOrder = holder.CurrentOrder;
                    }
                    // Read under the same lock as the holder, so the deferral decision sees one
                    // consistent state.
                    isQueuedOrder = queuedLookupOrders_.ContainsKey(orderId);
                }

                // Deferral applies only outside downloads, to first attempts, and when the order
                // is unknown or already has deferred messages.
                if (!inOrderDownload && !queued && (isQueuedOrder || holder == null) )
                {
                    ulong instrId = ServiceUtils.ul(executionReport.instrument_id, UInt64.MaxValue);
                    Instrument i = Instrument.Empty;
                    if (instrId != UInt64.MaxValue)
                    {
                        i = JALVOZO.PDSService.GetInstrumentByIdInternal(instrId, true);
                    }
                    // if queued query or instrument not be found we delay this execution report
                    if ( isQueuedOrder || i.IsEmpty())
                    {
                        // Deferred when earlier messages for the order are waiting, or when the
                        // instrument cannot be found; a report without an instrument id also
                        // counts as not found. The counter starts at 1 and grows with each
                        // deferred message. Example: two reports for an unknown order give a count
                        // of 2, the retries bring it to 1 and then remove it.
                        lock (lock_)
                        {
                            uint cnt = 0;
                            if (queuedLookupOrders_.TryGetValue(orderId, out cnt))
                            {
                                cnt++;
                            }
                            else
                                cnt = 1;
                            queuedLookupOrders_[orderId] = cnt;
                        }

                        // On the idle queue the instrument lookup is repeated with the second
                        // argument false. The retry then runs on the processing worker with queued
                        // true, so it goes through normal processing instead of being deferred
                        // again.
                        JALVOZO.Instance.IdleQueue.QueueTask(() => {
                            if (instrId != UInt64.MaxValue)
                            {
                                i = JALVOZO.PDSService.GetInstrumentByIdInternal(instrId, false);
                            }
                            processingThread_.DispatchAction(() =>
                            {
                                ProcessExecutionReport(executionReport, isFullMsg, true);
                                lock (lock_)
                                {
                                    uint cnt = 0;
                                    if (queuedLookupOrders_.TryGetValue(orderId, out cnt))
                                    {
                                        cnt--;
                                    }
                                    if (cnt == 0)
                                        queuedLookupOrders_.Remove(orderId);
                                    else
                                        queuedLookupOrders_[orderId] = cnt;
                                }
                            });
                        });
                        return;
                    }
                }

                ExecType erType = GetErType(executionReport, existingOrder);

                //Ignore incorrect ERs
                if (!IsOrderEr(erType, executionReport, existingOrder))
                {
                    // Trade reports that are applied: a Trade goes to ProcessTradeEr, a
                    // TradeCancel is handled as a bust, and the other trade types are dropped.
                    if (erType == ExecType.Trade)
                    {
                        ProcessTradeEr(executionReport, holder);
                        log.Info("Handled order " + ourOrder?.ToString() + " now: " + orders_.Count.ToString());
                        return;
                    }
                    else if (erType == ExecType.TradeCancel)
                    {
                        // In test mock mode the report is treated as complete, so the bust is
                        // applied without fetching the full report.
                        if (JALVOZO.Instance.TestMockMode) { isFullMsg = true; }

                        ProcessTradeBust(executionReport, isFullMsg);
                        return;
                    }
                    else if (erType == ExecType.NotSet)
                    {
                        orderFetcher_.getFullExectionReport(executionReport);
                        return;
                    }
                    else if (IsTradeEr(erType)) //Drop trade messages
                    {
                        return;
                    }
                }

                OrderProfile op = null;

                string appId = ServiceUtils.s((string)executionReport.appl_id, string.Empty);

                // As with cancel rejects, a missing market is taken from the existing order.
                MarketId marketId = ServiceUtils.toEnum(executionReport.market_id, MarketId.INVALID);
                if (marketId == MarketId.INVALID)
                {
                    if (holder?.CurrentOrder != null)
                    {
                        if (holder.CurrentOrder.IsAlgo)
                        {
                            marketId = MarketId.ALGO;
                        }
                        else
                        {
                            marketId = holder.CurrentOrder.InstrumentKey.MarketId;
                        }
                    }
                }

                // Condition for only algo markets to be picked
                // handle inflight orders only for algos and orders sent through api.
                // algosender fix doesn't send exectype pendingCancel message.
                if ((Market.IsAlgo(marketId) && executionReport.exec_type != ExecType.PendingCancel) ||
                     appId.Equals(ApiUtils.ApplicationId))
                {
                    // Inflight entries are released for algo markets, except on PendingCancel
                    // reports, and for any report carrying this API's application id.
                    op = HandleInflight(orderId);
                }

                // Add to locally created holder if doesn't exist
                if (holder == null)
                {
                    // check deadList_ for order
                    if ((executionReport.ord_status != null && executionReport.ord_status == OrdStatus.Canceled))
                    {
                        // Canceled reports for an order not in the book are dropped without
                        // checking the dead list.
                        log.Info("Cancelled order not found: order_id " + executionReport.order_id.ToString());
                        return;
                    }
                    else
                    {
                        Order order;
                        // A report for a dead-listed order revives it. It is removed from the dead
                        // list and put back in the book before being updated below.
                        if (deadList_.TryRemove(orderId, out order))
                        {
                            log.Info("Order found in dead list: order_id " + executionReport.order_id.ToString());
                            holder = new OrderHolder(order);
                            lock (lock_)
                            {
                                orders_.TryAdd(orderId, holder);
                            }
                        }
                    }

                    // An unknown order whose report has no side, order type, price, quantity or
                    // original send time is dropped, since there is nothing to build an order
                    // from.
                    if (holder == null && isInvalidER(executionReport))
                    {
                        log.Error("Dropping an execution report with null values received for an order not in any of the lists , Order_id : " + executionReport.order_id.ToString());
                        return;
                    }
                }

                if (holder != null)
                {
                    // Each report builds a new Order merged with the previous one; the holder's
                    // setter keeps the previous one as OldOrder for download results.
                    ourOrder = new Order(executionReport, holder.CurrentOrder);
                    holder.CurrentOrder = ourOrder;
                }
                else
                {
                    ourOrder = new Order(executionReport, null);
                    holder = new OrderHolder(ourOrder);
                }

                // Records which request this report answers: the action of the released inflight
                // profile, or None.
                ourOrder.PreviousAction = op == null ? OrderAction.None : op.Action;

                // Remove if terminal status
                if (RemoveOrder(holder.CurrentOrder.OrdStatus) ||
                    (executionReport.leaves_qty == null &&
                    holder.CurrentOrder.OrdStatus == OrdStatus.Rejected &&
                    ourOrder.PreviousAction == OrderAction.Add))
                {
                    // Terminal status, or a rejection of a new order (previous action Add) whose
                    // report has no leaves quantity. The order moves to the dead list and leaves
                    // the book.
                    deadList_.TryAdd(orderId, holder.CurrentOrder);
                    lock (lock_)
                    {
                        orders_.TryRemove(orderId, out holder);
                    }
                }
                else
                {
                    // The holder is stored unless a full download and a synthetic-only download
                    // are both running and this synthetic order was rejected.
                    if (!inOrderDownload || ourOrder.OrdStatus != OrdStatus.Rejected ||
                        !inSyntheticOrderDownload || !ourOrder.IsSynthetic ||
                        ourOrder.OrdStatus != OrdStatus.Rejected)
                    {
                        lock (lock_)
                        {
                            orders_[orderId] = holder;
                        }
                    }
                }
                // Published when no download runs, when a full download runs and the order was
                // rejected, when only a synthetic download runs and the order is not synthetic, or
                // when a synthetic download runs and this synthetic order was rejected.
                if ((!inOrderDownload && !inSyntheticOrderDownload) || (inOrderDownload && ourOrder.OrdStatus == OrdStatus.Rejected)
                    || (!inOrderDownload && inSyntheticOrderDownload && !ourOrder.IsSynthetic) ||
                    (inSyntheticOrderDownload && ourOrder.IsSynthetic && ourOrder.OrdStatus == OrdStatus.Rejected))
                {
                    eSubscriber.HandleUpdate(new OrderExecutionDataEvent(ourOrder));
                }

                log.Info("Handled order " + ourOrder?.ToString() + " now: " + orders_.Count.ToString());
            }
            catch (Exception e)
            {
                log.LogException("Execution report exception", e);
            }
        }

        /// <summary>
        /// True when the report carries no side, no usable order type, no price, no quantity and no
        /// original send time.
        /// </summary>
        private bool isInvalidER(ExecutionReport executionReport)
        {
            if ((executionReport.side == null) &&
                (executionReport.ord_type == null || executionReport.ord_type == OrderType.NotSet) &&
                (executionReport.price == null) &&
                (executionReport.order_qty == null) &&
                (executionReport.original_time_sent == null))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Applies a trade bust. A partial report is first completed through the order fetcher.
        /// With a full report, the busted fill is removed from its market's list and, outside a
        /// download, order and fill events are published for it.
        /// </summary>
        private void ProcessTradeBust(ExecutionReport executionReport, bool isFullMsg)
        {
            if (!isFullMsg)
            {
                orderFetcher_.getFullExectionReport(executionReport);
                return;
            }

            // The bust is built without the existing order, so the fill comes from the full
            // report's own fields.
            Order ourOrder = new Order(executionReport, null);
            Fill fill = ourOrder.CreateFill();
            log.Info("Handling TradeBust " + fill?.ToString() + " for order " + ourOrder?.ToString());
            lock (lock_)
            {
                RemoveFillFromFillsByMarketKey(fill);
            }

            if (!inOrderDownload)
            {
                SubscriptionManager<OrderExecutionDataEvent>.Instance.HandleUpdate(
                    new OrderExecutionDataEvent(ourOrder, fill));
                SubscriptionManager<FillExecutionDataEvent>.Instance.HandleUpdate(new FillExecutionDataEvent(fill));
            }
        }

        /// <summary>
        /// Applies a trade: builds the updated order and its fill, adds the fill to the market
        /// list, passes it to the position manager and publishes events. A fill event is published
        /// only when the fill was not a duplicate.
        /// </summary>
        private void ProcessTradeEr(ExecutionReport executionReport, OrderHolder holder)
        {
            SubscriptionManager<OrderExecutionDataEvent> eSubscriber =
                    SubscriptionManager<OrderExecutionDataEvent>.Instance;

            Order ourOrder = null;
            Fill fill = null;
            string orderId = (string)executionReport.order_id;
            AddToFillListResult addRes = AddToFillListResult.Added;

            // Leg fills of multi-leg securities never create a holder for an unknown order.
            bool isLegFill = IsLegFill(executionReport);

            if (holder == null)
            {
                Order deadListOrder;
                if (deadList_.TryGetValue(orderId, out deadListOrder))
                {
                    // An unknown order is built from the dead-list copy when one exists, otherwise
                    // from the report alone.
                    ourOrder = new Order(executionReport, deadListOrder);
                }
                else
                {
                    ourOrder = new Order(executionReport, null);
                }

                lock (lock_)
                {
                    // A trade for an unknown order adds it to the book only if it still has
                    // working quantity and is not a leg fill.
                    if (!isLegFill && ourOrder.WorkingQuantity > 0)
                    {
                        orders_[orderId] = new OrderHolder(ourOrder);
                    }
                    fill = ourOrder.CreateFill();
                    addRes = AddFillToFillsByMarketKey(fill);
                }

                // Outside a download, the order and fill events are published; during a download
                // only the position manager sees the fill.
                if (!inOrderDownload)
                {
                    eSubscriber.HandleUpdate(new OrderExecutionDataEvent(ourOrder, fill));
                    posManager_.OnOrderFilled(fill);
                    if (addRes != AddToFillListResult.Duplicate) 
                    {
                        SubscriptionManager<FillExecutionDataEvent>.Instance.HandleUpdate(
                            new FillExecutionDataEvent(fill));
                    }
                }
                else
                {
                    posManager_.OnOrderFilled(fill);
                } 
            }
            else
            {
                // Known order: the holder gets the new order, and its fill is created from it.
                ourOrder = new Order(executionReport, holder.CurrentOrder);
                holder.CurrentOrder = ourOrder;

                //Create Fill
                fill = holder.CurrentOrder.CreateFill();

                bool removedOrder = false;

                lock (lock_)
                {
                    // A full fill with all fills received ends the order. It moves to the dead
                    // list and leaves the book within the same lock as the fill insert; TryRemove
                    // sets holder to the removed holder.
                    addRes = AddFillToFillsByMarketKey(fill);
                    // Remove if not working anymore
                    if (fill.FillType == FillType.Full && fill.AllFillsReceived)
                    {
                        deadList_.TryAdd(orderId, holder.CurrentOrder);
                        orders_.TryRemove(orderId, out holder);
                        removedOrder = true;
                    }
                }

                if (!inOrderDownload)
                {
                    eSubscriber.HandleUpdate(new OrderExecutionDataEvent(holder.CurrentOrder, fill));
                    posManager_.OnOrderFilled(fill);
                    if (addRes != AddToFillListResult.Duplicate)
                    {
                        SubscriptionManager<FillExecutionDataEvent>.Instance.HandleUpdate(
                            new FillExecutionDataEvent(fill));
                    }
                }
                else
                {
                    // Fills received during a download are marked historical before the position
                    // manager sees them, so GetFillListForNotification returns them.
                    fill.SetIsHistorical(true);
                    posManager_.OnOrderFilled(fill);
                }

                if (log.IsDebugEnabled)
                    log.Debug("Handled fill " + fill?.ToString() + " for order " + holder.CurrentOrder?.ToString() + " [removed:" + removedOrder + "]");

                

            }
        }

        /// <summary>
        /// Applies a fill update to an already stored fill, with the same deferral behind queued
        /// messages as ProcessCancelReject. When no local fill matches, the full report is fetched
        /// from the ledger instead.
        /// </summary>
        private void ProcessFillUpdate(OrderFillUpdateResp fillUpdate, bool queued = false)
        {
            string orderId = (string)fillUpdate.order_id;

            if (!queued)
            {
                lock (lock_)
                {
                    // if we have queued lookup of same orderId then wait and retry msg again
                    if (queuedLookupOrders_.ContainsKey(orderId))
                    {
                        // The count is raised for this message, and the retry lowers it again and
                        // removes it at zero.
                        uint cnt = 0;
                        if (queuedLookupOrders_.TryGetValue(orderId, out cnt))
                        {
                            cnt++;
                        }
                        else
                            cnt = 0;
                        queuedLookupOrders_[orderId] = cnt;
                        JALVOZO.Instance.IdleQueue.QueueTask(() =>
                        {
                            processingThread_.DispatchAction(() =>
                            {
                                ProcessFillUpdate(fillUpdate, true);
                                lock (lock_)
                                {
                                    uint cNt = 0;
                                    if (queuedLookupOrders_.TryGetValue(orderId, out cNt))
                                    {
                                        cNt--;
                                    }
                                    if (cNt == 0)
                                        queuedLookupOrders_.Remove(orderId);
                                    else
                                        queuedLookupOrders_[orderId] = cNt;
                                }
                            });
                        });
                        return;
                    }
                }
            }

            UniqFillList uniqFills = null;
            Fill fill = null;
            Fill updated = null;

            lock (lock_)
            {
                // The fill list is found by the update's market id; the update changes the stored
                // fill and also returns it through the out parameter.
                if (fillsByMarketKey_.TryGetValue(
                    (MarketId)fillUpdate.market_id, out uniqFills))
                {
                    updated = uniqFills.UpdateFill(fillUpdate, out fill);
                }
            }

            if (updated == null)
            {
                log.Info(String.Format("FillUpdate: there is no local fill found for exec_id: {0}. Retrieving from ledger.", fillUpdate.exec_id));
                orderFetcher_.getFullExectionReport(fillUpdate);
                return;
            }
            if (!inOrderDownload)
            {
                // The event flags a newly confirmed fill only when the update says confirmed and
                // the updated fill is not already marked confirmed.
                bool updatedConfirm = fillUpdate.confirmed.GetValueOrDefault() && !updated.IsConfirmed;
                SubscriptionManager<FillExecutionDataEvent>.Instance.HandleUpdate(
                            new FillExecutionDataEvent(updated, fill, updatedConfirm));
                log.Info("Handling FillUpdate " + fill?.ToString() + " updated " + updated?.ToString());
            }
        }

        /// <summary>
        /// Adds a fill to its market's list, creating the list for a new market. Callers hold
        /// lock_; the result tells whether the fill was added or was a duplicate.
        /// </summary>
        private AddToFillListResult AddFillToFillsByMarketKey(Fill fill)
        {
            UniqFillList list = null;
            if (!fillsByMarketKey_.TryGetValue(fill.Instrument.Key.MarketId, out list))
            {
                list = new UniqFillList();
                fillsByMarketKey_[fill.Instrument.Key.MarketId] = list;
            }
            return list.AddFill(fill);
        }

        /// <summary>
        /// Removes a fill from its market's list; a market with no list reports Removed without
        /// doing anything.
        /// </summary>
        private AddToFillListResult RemoveFillFromFillsByMarketKey(Fill fill)
        {
            UniqFillList list = null;
            if (fillsByMarketKey_.TryGetValue(fill.Instrument.Key.MarketId, out list))
            {
                return list.RemoveFill(fill);
            }
            return AddToFillListResult.Removed;
        }

        /// <summary>
        /// Stores a fill obtained from the ledger without publishing any event.
        /// </summary>
        internal void ProcessLedgerFillReport(Fill fill) {
            lock (lock_)
            {
                AddFillToFillsByMarketKey(fill);
            }
        }

        /// <summary>
        /// Stops the processing worker and the order fetcher, and clears the fetcher reference.
        /// </summary>
        public void Shutdown()
        {
            processingThread_.Shutdown();
            if (orderFetcher_ != null)
            {
                orderFetcher_.Stop();
                orderFetcher_ = null;
            }
        }

        /// <summary>
        /// Stops the fetcher and the inflight timer, then clears and drops both snapshot maps under
        /// lock_.
        /// </summary>
        public void Dispose()
        {
            if (orderFetcher_ != null)
            {
                orderFetcher_.Stop();
            }

            if (inflightCheckTimer_ != null)
            {
                inflightCheckTimer_.Stop();
                inflightCheckTimer_.Dispose();
                inflightCheckTimer_ = null;
            }

            lock (lock_)
            {
                if (latestExportsSnashot_ != null)
                {
                    latestExportsSnashot_.Clear();
                    latestExportsSnashot_ = null;
                }
                if (latestAlertsSnapshot_ != null)
                {
                    latestAlertsSnapshot_.Clear();
                    latestAlertsSnapshot_ = null;
                }
            }
        }

        /// <summary>
        /// Pairs an order's current version with the previous one, and tracks whether it was
        /// created, updated or left stale during a download.
        /// </summary>
        private class OrderHolder
        {
            internal enum HolderState
            {
                New,
                Updated,
                Stale
            }
            private Order curOrder_;
            private Order oldOrder_;
            private HolderState state_;

            private OrderHolder() { }

            /// <summary>
            /// A holder created from an order starts as New, which GetDownloadedResult reports as
            /// added.
            /// </summary>
            internal OrderHolder(Order newOrder)
            {
                curOrder_ = newOrder;
                state_ = HolderState.New;
            }

            internal Order CurrentOrder
            {
                get
                {
                    return curOrder_;
                }

                // Each assignment keeps the replaced order as OldOrder and marks the holder
                // Updated; this is how a download detects that an order was seen again.
                set
                {
                    oldOrder_ = curOrder_;
                    curOrder_ = value;
                    state_ = HolderState.Updated;
                }
            }

            internal bool IsStale
            {
                get
                {
                    return (state_ == HolderState.Stale);
                }
                // Clearing the stale mark sets Updated, not New.
                set
                {
                    if (value)
                        state_ = HolderState.Stale;
                    else
                        state_ = HolderState.Updated;
                }
            }

            internal Order OldOrder
            {
                get
                {
                    return oldOrder_;
                }
            }

            internal HolderState State
            {
                get
                {
                    return state_;
                }
            }
        }
    }
}
