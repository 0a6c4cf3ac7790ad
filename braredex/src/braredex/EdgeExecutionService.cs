/*
 * Order-feed and fill-download state follows the enable calls and the connection callbacks, which
 * can come in either order. Enabling before ConnectionUp leaves the work to ConnectionUp, and
 * enabling after it starts at once. requestedAccounts_ lasts across reconnects, while
 * syncedAccounts_ and ordersSynced_ are reset on every ConnectionDown and every SubscribeOrders,
 * so synchronization is judged again on each connection. Subscription responses are moved to the
 * execution book's processing thread before they touch this state. The shared sets are used only
 * under lock_.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using braredex.messages;
using braredex.messages.edge_server;
using braredex.messages.order;
using braredex.subscription;
using braredex.util;
using braredex.web_connectivity;

namespace braredex
{
    /// <summary>
    /// Orders and fills over the edge connection. With order execution enabled it subscribes to
    /// the accounts' order feeds when the connection comes up, marks the order book as being
    /// downloaded until every account reports synchronized, and turns order profiles into
    /// NewOrderSingle, OrderCancelReplaceRequest and OrderCancelRequest messages, one in flight per
    /// order (the execution book queues the next). With the ledger enabled it downloads the fills
    /// of the day. Order and fill events reach the subscribers through the execution book.
    /// </summary>
    internal class EdgeExecutionService : EdgeServiceBase.IConnectionListener
    {
        private static readonly CatLogger log = new CatLogger("EdgeES");

        private readonly ExecutionBook executionBook_;
        private FillFetcherThread fillFetcher_;
        private readonly object lock_ = new object();
        /// <summary>
        /// Accounts named through SubscribeToAccounts, kept across reconnects and subscribed again
        /// on each ConnectionUp; when empty, SubscribeOrders asks for account id 0 instead.
        /// </summary>
        private readonly HashSet<ulong> requestedAccounts_ = new HashSet<ulong>();
        /// <summary>
        /// Accounts whose feed reported synchronized on the current connection; an entry 0 stands
        /// for the all-accounts subscription, as IsAccountSynced reads it.
        /// </summary>
        private readonly HashSet<ulong> syncedAccounts_ = new HashSet<ulong>();
        /// <summary>
        /// Order id as text to the request id of its side-channel Start, so the Stop reuses that
        /// id; an entry lives only between start and stop.
        /// </summary>
        private readonly Dictionary<string, string> algoSideChannelRequests_ = new Dictionary<string, string>();
        /// <summary>
        /// The flags are volatile because connection callbacks and API callers read them from
        /// different threads without taking lock_.
        /// </summary>
        private volatile bool orderExecutionEnabled_ = false;
        private volatile bool ledgerEnabled_ = false;
        private volatile bool connected_ = false;
        /// <summary>
        /// Set by the one response that completes synchronization, so EndOrderDownload and
        /// OnOrderbookSynced run once per connection; also tells new order subscribers whether the
        /// download is still under way.
        /// </summary>
        private volatile bool ordersSynced_ = false;
        /// <summary>
        /// Epoch nanoseconds of the last ConnectionDown, 0 if the connection never went down; each
        /// full fill download is given it.
        /// </summary>
        private ulong connectionDownTimestamp_ = 0;

        internal EdgeExecutionService(PositionManager posManager)
        {
            executionBook_ = new ExecutionBook(posManager);
            // The handler runs on the thread that receives the message, so the work is posted to
            // the execution book's processing thread to stay in order with the book's other
            // events; messages of another type are ignored.
            TTMessageType.SetAction("OrderSubscriptionResponse", (TTMessageType.ITTMessage msg) =>
            {
                var response = msg as OrderSubscriptionResponse;
                if (response != null)
                {
                    executionBook_.DispatchOnProcessingThread(() => OnOrderSubscriptionResponse(response));
                }
            });
        }

        internal ExecutionBook ExecutionBook { get { return executionBook_; } }

        internal void EnableOrderExecution()
        {
            // A second call does nothing; when not yet connected, ConnectionUp does the
            // subscribing.
            if (orderExecutionEnabled_)
            {
                return;
            }
            orderExecutionEnabled_ = true;
            if (connected_)
            {
                SubscribeOrders();
            }
        }

        internal void EnableLedger()
        {
            // The flag is tested and set under lock_, so two concurrent callers cannot both start
            // a download.
            lock (lock_)
            {
                if (ledgerEnabled_)
                {
                    return;
                }
                ledgerEnabled_ = true;
            }
            if (connected_)
            {
                DownloadFills();
            }
        }

        /// <summary>
        /// Adds accounts to the order feed subscription (sent now when connected, otherwise when
        /// the connection comes up).
        /// </summary>
        internal bool SubscribeToAccounts(List<Account> accounts)
        {
            if (accounts == null)
            {
                return false;
            }
            var added = new List<ulong>();
            lock (lock_)
            {
                // Null and empty accounts are skipped, and HashSet.Add rejects ids already
                // requested, so only new ids are sent.
                foreach (var account in accounts.Where(a => a != null && !a.IsEmpty()))
                {
                    if (requestedAccounts_.Add(account.AccountId))
                    {
                        added.Add(account.AccountId);
                    }
                }
            }
            bool ok = true;
            // When not connected or not enabled, nothing is sent now and SubscribeOrders sends the
            // whole set later. Any failed send gives false; an empty or all-duplicate list gives
            // true.
            if (connected_ && orderExecutionEnabled_)
            {
                foreach (var id in added)
                {
                    ok &= SendOrderSubscription(id, SubscriptionAction.Start);
                }
            }
            return ok;
        }

        internal bool IsAccountSynced(ulong accountId)
        {
            lock (lock_)
            {
                // An account counts as synced if its own feed is, or if the all-accounts
                // subscription (id 0) is.
                return syncedAccounts_.Contains(accountId) || syncedAccounts_.Contains(0);
            }
        }

        private void SubscribeOrders()
        {
            List<ulong> accounts;
            lock (lock_)
            {
                // Synchronization is reset before any request goes out, so the new download has to
                // be confirmed again by every account.
                syncedAccounts_.Clear();
                ordersSynced_ = false;
                accounts = requestedAccounts_.ToList();
            }
            // The book enters download mode before the requests leave, ahead of the responses that
            // end it.
            executionBook_.StartingOrderDownload();
            if (accounts.Count == 0)
            {
                // No account named: the order feed of every account of the user.
                accounts.Add(0);
            }
            // Send failures are logged in SendOrderSubscription and not retried here; the next
            // ConnectionUp sends every request again.
            foreach (var id in accounts)
            {
                SendOrderSubscription(id, SubscriptionAction.Start);
            }
        }

        private bool SendOrderSubscription(ulong accountId, SubscriptionAction action)
        {
            // Each subscription request gets a fresh request id.
            var request = new OrderSubscriptionRequest
            {
                request_id = ApiUtils.GenerateRequestId(),
                action = action,
                account_id = accountId
            };
            if (!JALVOZO.EdgeService.SendMessage(request))
            {
                log.Error("Order subscription " + action.ToString() + " for account " + accountId.ToString() + " not sent.");
                return false;
            }
            return true;
        }

        private void OnOrderSubscriptionResponse(OrderSubscriptionResponse response)
        {
            ulong accountId = ServiceUtils.ul(response.account_id, 0);
            // The user manager sees every response, failed or not, before this service changes its
            // own state.
            JALVOZO.Instance?.UserManager?.ProcessOrderSubscriptionResponse(response);

            // A missing status counts as success. A failure removes the account from the synced
            // set and reports it down, without touching ordersSynced_.
            if (response.status.HasValue && response.status.Value != SubscriptionStatus.Ok)
            {
                log.Error("Order subscription for account " + accountId.ToString() + " failed: " + response.status.Value.ToString());
                lock (lock_)
                {
                    syncedAccounts_.Remove(accountId);
                }
                JALVOZO.Instance?.OnAccountDown(accountId);
                return;
            }

            // A response that is not synchronized yet changes nothing here.
            if (!(response.is_synchronized ?? false))
            {
                return;
            }

            bool allSynced;
            lock (lock_)
            {
                syncedAccounts_.Add(accountId);
                // Completion needs ordersSynced_ still false, and either id 0 synced or every
                // requested account synced. Example: requested {5, 7} and synced {5} gives false;
                // a synchronized response for 7 then gives true. With no requested accounts All is
                // true, so the first synchronized response completes.
                allSynced = !ordersSynced_ && (syncedAccounts_.Contains(0) || requestedAccounts_.All(a => syncedAccounts_.Contains(a)));
                if (allSynced)
                {
                    ordersSynced_ = true;
                }
            }
            // Callbacks run outside lock_. The per-account one fires for every synchronized
            // response; the book-wide ones fire only for the completing response.
            JALVOZO.Instance?.OnAccountSynced(accountId);
            if (allSynced)
            {
                executionBook_.EndOrderDownload();
                JALVOZO.Instance?.OnOrderbookSynced();
            }
        }

        private void DownloadFills()
        {
            lock (lock_)
            {
                // The fetcher is created once, under lock_, and reused across reconnects.
                if (fillFetcher_ == null)
                {
                    fillFetcher_ = new FillFetcherThread(executionBook_);
                }
            }
            fillFetcher_.DownloadAllFills(connectionDownTimestamp_);
        }

        internal void DownloadFillsForAccount(ulong accountId, List<MarketId> marketIds)
        {
            // Does nothing unless the ledger is enabled; the connection is not checked.
            if (!ledgerEnabled_)
            {
                return;
            }
            lock (lock_)
            {
                if (fillFetcher_ == null)
                {
                    fillFetcher_ = new FillFetcherThread(executionBook_);
                }
            }
            fillFetcher_.DownloadFillsForAccount(accountId, marketIds);
        }

        internal void SubscribeToEvents(ISubscriber<OrderExecutionDataEvent> dataHandler, ISubscriber<OrderExecutionServiceEvent> statusHandler)
        {
            // The book is told whether the order book is still unsynchronized for this new
            // subscriber.
            executionBook_.SubscribeToEvents(dataHandler, statusHandler, !ordersSynced_);
        }

        internal void SubscribeToEvents(ISubscriber<FillExecutionDataEvent> dataHandler, ISubscriber<OrderExecutionServiceEvent> statusHandler)
        {
            // For fill subscribers, the flag is whether the ledger is off, not whether fills have
            // finished downloading.
            executionBook_.SubscribeToEvents(dataHandler, statusHandler, !ledgerEnabled_);
        }

        internal void UnsubscribeToEvents(ISubscriber<OrderExecutionDataEvent> dataHandler, ISubscriber<OrderExecutionServiceEvent> statusHandler)
        {
            executionBook_.UnsubscribeToEvents(dataHandler, statusHandler);
        }

        internal void UnsubscribeToEvents(ISubscriber<FillExecutionDataEvent> dataHandler, ISubscriber<OrderExecutionServiceEvent> statusHandler)
        {
            executionBook_.UnsubscribeToEvents(dataHandler, statusHandler);
        }

        /// <summary>
        /// Sends the request, or queues it behind the one of the same order still in flight.
        /// </summary>
        internal bool SendOrder(OrderProfile profile, ref string errorMsg)
        {
            // Stamped before the in-flight check, so a queued request carries its submit time;
            // Send stamps it again when the request leaves.
            profile.TimeSent = DateTime.UtcNow;
            string inflightError;
            // The book decides. Failed returns its error. Queued means a request for the same
            // order is in flight, and this one goes out later through SendQueuedOrder. Any other
            // result means this one is now in flight and is sent here.
            switch (executionBook_.AddInflightOrder(profile, out inflightError))
            {
                case ExecutionBook.InflightCheck.Failed:
                    errorMsg = inflightError;
                    return false;
                case ExecutionBook.InflightCheck.Queued:
                    return true;
            }
            if (!Send(profile, ref errorMsg))
            {
                // A failed send removes the in-flight entry, so the order does not wait behind a
                // request that never left.
                executionBook_.RemoveInflight(profile);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends a request that waited for the one before it; it is already in flight.
        /// </summary>
        internal bool SendQueuedOrder(OrderProfile profile, ref string errorMsg)
        {
            // No in-flight check here, because the book already recorded the request when it
            // queued it.
            return Send(profile, ref errorMsg);
        }

        private bool Send(OrderProfile profile, ref string errorMsg)
        {
            // While disconnected, nothing is built or sent and the caller gets the error.
            if (!connected_)
            {
                errorMsg = "Not connected.";
                return false;
            }
            TTMessageType.ITTMessage message;
            switch (profile.Action)
            {
                case OrderAction.Add:
                    message = BuildNewOrderSingle(profile.OrderReport);
                    break;
                case OrderAction.Delete:
                    message = Cancel(profile.OrderReport);
                    break;
                case OrderAction.Change:
                // These actions all become replace requests; Replace adds the suspend instruction
                // for Hold and Pause only.
                case OrderAction.Hold:
                case OrderAction.Resubmit:
                case OrderAction.Pause:
                case OrderAction.Resume:
                    message = Replace(profile.OrderReport, profile.Action);
                    break;
                default:
                    errorMsg = "Action " + profile.Action.ToString() + " is not supported.";
                    return false;
            }
            profile.TimeSent = DateTime.UtcNow;
            if (!JALVOZO.EdgeService.SendOrderMessage(message, profile))
            {
                errorMsg = "Unable to send the " + profile.Action.ToString() + " request.";
                return false;
            }
            return true;
        }

        private static ulong Now()
        {
            return DateUtils.ToEpochNanos(DateTime.UtcNow);
        }

        /// <summary>
        /// Invalid prices and quantities become null, which leaves the field out of the message.
        /// </summary>
        private static NullableDecimal Value(Price p)
        {
            return p.IsValid ? new NullableDecimal(p.ToDecimal()) : null;
        }

        private static NullableDecimal Value(Quantity q)
        {
            return q.IsValid ? new NullableDecimal(q.ToDecimal()) : null;
        }

        /// <summary>
        /// The algo ids go out only when non-zero, and the user parameters only when present;
        /// time_sent is the build time.
        /// </summary>
        private NewOrderSingle BuildNewOrderSingle(OrderReport r)
        {
            return new NewOrderSingle
            {
                order_id = r.orderId_.ToString(),
                appl_id = ApiUtils.ApplicationId,
                cl_ord_id = r.clientOrderId_,
                ord_type = r.ordType_,
                side = r.side_,
                price = Value(r.limitPrice_),
                stop_px = Value(r.stopPrice_),
                order_qty = Value(r.quantity_),
                min_qty = Value(r.minQty_),
                display_qty = Value(r.displayQty_),
                time_in_force = r.tif_,
                instrument_id = r.instrument_.InstrumentDetails.Id,
                market_id = r.instrument_.Key.MarketId,
                account_id = r.account_.AccountId,
                broker_id = r.account_.BrokerId,
                account = r.clearingAccount_,
                user_id = JALVOZO.Instance.UserManager.CurrentUserId,
                source = JALVOZO.EdgeService.OrderSource,
                sender_location_id = JALVOZO.Instance.UserManager.Location,
                algo_id = r.algoId_ != 0 ? new NullableUInt64(r.algoId_) : null,
                algo_instrument_id = r.algoInstrumentId_ != 0 ? new NullableUInt64(r.algoInstrumentId_) : null,
                user_parameters = BuildUserParameters(r.userParameters_),
                time_sent = Now()
            };
        }

        /// <summary>
        /// An algo order's parameters as the platform takes them: each value in the field of its
        /// type (other types as text); null when there are none.
        /// </summary>
        private static UserParameters BuildUserParameters(Dictionary<string, object> parameters)
        {
            // An empty dictionary gives null, so no parameter block is sent.
            if (parameters.Count == 0)
            {
                return null;
            }
            return new UserParameters
            {
                user_parameter_list = parameters.Select(p =>
                {
                    var up = new UserParameter { name = p.Key };
                    // Types are tested in this order. A decimal is tagged Double. Any other value,
                    // null included, goes as text formatted with the invariant culture: for
                    // example 1.5f gives "1.5", and null gives an empty string.
                    if (p.Value is bool) { up.type = UserDataType.Bool; up.v_bool = (bool)p.Value; }
                    else if (p.Value is int) { up.type = UserDataType.Int32; up.v_int32 = (int)p.Value; }
                    else if (p.Value is long) { up.type = UserDataType.Int64; up.v_int64 = (long)p.Value; }
                    else if (p.Value is double) { up.type = UserDataType.Double; up.v_double = (double)p.Value; }
                    else if (p.Value is decimal) { up.type = UserDataType.Double; up.v_double = (decimal)p.Value; }
                    else if (p.Value is DateTime) { up.type = UserDataType.Timestamp; up.v_timestamp = DateUtils.ToEpochNanos((DateTime)p.Value); }
                    else { up.type = UserDataType.String; up.v_string = Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture); }
                    return up;
                }).ToArray()
            };
        }

        /// <summary>
        /// Unlike a new order, a replace carries no cl_ord_id, minimum or display quantity, algo
        /// ids or user parameters.
        /// </summary>
        private OrderCancelReplaceRequest Replace(OrderReport r, OrderAction action)
        {
            var request = new OrderCancelReplaceRequest
            {
                order_id = r.orderId_.ToString(),
                appl_id = ApiUtils.ApplicationId,
                ord_type = r.ordType_,
                side = r.side_,
                price = Value(r.limitPrice_),
                stop_px = Value(r.stopPrice_),
                order_qty = Value(r.quantity_),
                time_in_force = r.tif_,
                instrument_id = r.instrument_.InstrumentDetails.Id,
                market_id = r.instrument_.Key.MarketId,
                account_id = r.account_.AccountId,
                user_id = JALVOZO.Instance.UserManager.CurrentUserId,
                source = JALVOZO.EdgeService.OrderSource,
                time_sent = Now()
            };
            // Hold and Pause send Suspend; Change, Resubmit and Resume send no exec_inst.
            if (action == OrderAction.Hold || action == OrderAction.Pause)
            {
                request.exec_inst = ExecInst.Suspend;
            }
            return request;
        }

        /// <summary>
        /// A cancel identifies the order, side, instrument and account only, with no price or
        /// quantity.
        /// </summary>
        private OrderCancelRequest Cancel(OrderReport r)
        {
            return new OrderCancelRequest
            {
                order_id = r.orderId_.ToString(),
                appl_id = ApiUtils.ApplicationId,
                side = r.side_,
                instrument_id = r.instrument_.InstrumentDetails.Id,
                market_id = r.instrument_.Key.MarketId,
                account_id = r.account_.AccountId,
                user_id = JALVOZO.Instance.UserManager.CurrentUserId,
                source = JALVOZO.EdgeService.OrderSource,
                time_sent = Now()
            };
        }

        /// <summary>
        /// A cancel through the order entry REST service, for when the edge cannot take it.
        /// </summary>
        internal bool CancelOrderViaROE(OrderProfile profile, ref string response)
        {
            // Only HTTP 200 counts as success; the response text is returned either way.
            HttpStatusCode code;
            response = ROEService.CancelOrder(profile, out code);
            return code == HttpStatusCode.OK;
        }

        /// <summary>
        /// Starts the side channel (export values, alerts) of an algo order.
        /// </summary>
        internal void StartAlgoSideChannelSubscription(Order order)
        {
            string requestId = ApiUtils.GenerateRequestId();
            lock (lock_)
            {
                // A second start for the same order overwrites the stored id, so the stop uses the
                // latest one.
                algoSideChannelRequests_[order.OrderId.ToString()] = requestId;
            }
            SendAlgoSideChannel(order, requestId, SubscriptionAction.Start);
        }

        internal void StopAlgoSideChannelSubscription(Order order)
        {
            string requestId;
            lock (lock_)
            {
                // Nothing is sent for an order that was never started or is already stopped; the
                // entry is removed under the lock before the stop goes out.
                if (!algoSideChannelRequests_.TryGetValue(order.OrderId.ToString(), out requestId))
                {
                    return;
                }
                algoSideChannelRequests_.Remove(order.OrderId.ToString());
            }
            SendAlgoSideChannel(order, requestId, SubscriptionAction.Stop);
        }

        private void SendAlgoSideChannel(Order order, string requestId, SubscriptionAction action)
        {
            var request = new AlgoSideChannelSubscriptionRequest
            {
                request_id = requestId,
                action = action,
                server_id = order.AlgoServerId,
                account_id = order.AccountId,
                order_ids = new[] { order.OrderId.ToString() }
            };
            // A failed send is only logged; after a start, the id stays stored, so a later stop is
            // still sent.
            if (!JALVOZO.EdgeService.SendMessage(request))
            {
                log.Error("Algo side channel " + action.ToString() + " for order " + order.OrderId.ToString() + " not sent.");
            }
        }

        internal void Shutdown()
        {
            fillFetcher_?.Shutdown();
            executionBook_.Shutdown();
        }

        void EdgeServiceBase.IConnectionListener.ConnectionUp()
        {
            // connected_ is set first, so calls from other threads after this point send directly
            // instead of waiting for the next ConnectionUp.
            connected_ = true;
            if (orderExecutionEnabled_)
            {
                SubscribeOrders();
            }
            if (ledgerEnabled_)
            {
                // An aborted download is resumed before a new full download starts from the last
                // disconnect time.
                fillFetcher_?.ResumeFillDownload();
                DownloadFills();
            }
        }

        void EdgeServiceBase.IConnectionListener.ConnectionDown()
        {
            connected_ = false;
            // Kept for the next full fill download. The fetcher is aborted and order
            // synchronization is reset, while the requested accounts stay for the next
            // ConnectionUp.
            connectionDownTimestamp_ = DateUtils.ToEpochNanos(DateTime.UtcNow);
            fillFetcher_?.AbortFillDownload();
            lock (lock_)
            {
                syncedAccounts_.Clear();
                ordersSynced_ = false;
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
