using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using braredex.messages.order;
using braredex.subscription;
using braredex.util;
using braredex.web_connectivity;

namespace braredex
{
    public class TradeSubscription : Subscription
    {

        //********************************* Constructors *****************************************

        /// <summary>
        /// Constructs a TradeSubscription object with the given dispatcher.
        /// Interact with the dispatcher to sync with the adapters thread.
        /// Dispatcher cannot be null.
        /// </summary>
        /// <param name="dispatcher">The Dispatcher that this subscription will be attached to.</param>
        /// <param name="ownOrdersOnly">Specifies if this tradebook is to contain only orders for the current user instance (true) or for all users (false).</param>
        public TradeSubscription(Dispatcher dispatcher, bool ownOrdersOnly)
            : base(dispatcher)
        {
            // The null check runs after the base constructor has already received the dispatcher.
            if ( dispatcher == null )
            {
                throw new Exception("must construct with a valid dispatcher");
            }

            Init(ownOrdersOnly);
        }

        public TradeSubscription(Dispatcher dispatcher)
            : base(dispatcher)
        {
            if ( dispatcher == null )
            {
                throw new Exception("must construct with a valid dispatcher");
            }

            Init(false);
        }

        private void Init(bool ownOrdersOnly)
        {
            //Instantiate subscribers...
            mySubscriber_ = new ISubscriber<OrderExecutionDataEvent>(HandleUpdate);
            myStatusHandler_ = new ISubscriber<OrderExecutionServiceEvent>(HandleUpdate);

            //If we are only handling own orders, instantiated the ids list...
            ownOrdersOnly_ = ownOrdersOnly;
            // myOrderIds_ exists only in own-orders mode; in the other mode it stays null.
            if ( ownOrdersOnly_ )
            {
                myOrderIds_ = new Dictionary<string, bool>();
            }
        }

        internal override void LogException(Exception x)
        {
            log.LogException("User handler threw an exception. ", x);
        }

        //********************************* Public Methods ***************************************

        public PositionStatistics PositionStatistics
        {
            get { return positionStats_; }
        }

        /// <summary>
        /// Gets if this TradeSubscription own own orders only.
        /// </summary>
        /// <returns>bool</returns>
        public bool OwnOrdersOnly
        {
            get { return ownOrdersOnly_; }
        }

        /// <summary>
        /// Fills records all the fill events for this TradeSubscription.
        /// Fills cannot be inserted or changed.
        /// </summary>
        public IDictionary <string, Fill> Fills
        {
            get
            {
                lock ( ofLock_ )
                {
                    return new Dictionary<string, Fill>(fills_);
                }
            }
        }

        /// <summary>
        /// Orders records all the orders for this TradeSubscription.
        /// Orders cannot be inserted or changed.
        /// </summary>
        public IDictionary<string, Order> Orders
        {
            get
            {
                lock ( ofLock_ )
                {
                    return new Dictionary<string, Order>(orders_);
                }
            }
        }

        /// <summary>
        /// Gets the total of working buy orders for this TradeSubscription.
        /// </summary>
        public decimal BuyWorking
        {
            get
            {
                lock ( ofLock_ )
                {
                    return buyWorking_;
                }
            }
        }

        /// <summary>
        /// Gets the total of working sell orders for this TradeSubscription.
        /// </summary>
        public decimal SellWorking
        {
            get
            {
                lock ( ofLock_ )
                {
                    return sellWorking_;
                }
            }
        }

        /// <summary>
        /// Gets a copy of the current filter for this TradeSubscription.
        /// </summary>
        public TradeSubscriptionFilter Filter
        {
            get
            {
                if ( filter_ == null )
                {
                    return null;
                }

                return filter_.Clone();
            }
        }

        /// <summary>
        /// Set the TradeSubscriptionFilter for this object. Will perform a reset on the tradebook, flushing all data.
        /// </summary>
        /// <param name="filter">The new filter for this object</param>
        /// <returns>bool</returns>
        public bool SetFilter(TradeSubscriptionFilter filter)
        {
            bool ret = true;
            var resetReason = TradeSubscriptionResetEventArgs.TradeSubscriptionResetReason.FilterUpdated;

            lock ( filterLock_ )
            {
                // Passing null when a filter is set clears it; passing null when none is set
                // returns false.
                if ( filter == null )
                {
                    if ( filter_ == null )
                    {
                        ret = false;
                    }
                }

                else if ( filter.Equals(filter_) )
                {
                    ret = false;
                }

                else
                {
                    // if this is a compound filter, we need to validate it.
                    if ( filter is TradeSubscriptionCompoundFilter compoundFilter )
                    {
                        if ( !compoundFilter.Validate() )
                        {
                            ret = false;
                        }
                    }
                }

                if ( ret )
                {
                    // The reason is taken from the old filter before filter_ is replaced; going
                    // from null to null is never reached here because ret is false.
                    if ( filter_ == null )
                    {
                        resetReason = TradeSubscriptionResetEventArgs.TradeSubscriptionResetReason.FilterAdded;
                    }
                    else if (filter == null)
                    {
                        resetReason = TradeSubscriptionResetEventArgs.TradeSubscriptionResetReason.FilterRemoved;
                    }
                    filter_ = filter;
                }
            }

            if ( ret && state_ != State.NotStarted )
            {
                ResetTradebook(resetReason);
            }

            return ret;
        }

        /// <summary>
        /// Clears the filter for this subscription. Will perform a reset.
        /// </summary>
        /// <returns>bool Always returns true</returns>
        public bool ClearFilter()
        {
            lock ( filterLock_ )
            {
                filter_ = null;
            }

            if ( state_ != State.NotStarted )
            {
                ResetTradebook(TradeSubscriptionResetEventArgs.TradeSubscriptionResetReason.FilterRemoved);
            }

            return true;
        }

        /// <summary>
        /// Perform a synchronous tradebook reset whereupon the tradebook is cleared of all its data, then
        /// unsubscribe to all execution services before resubscribing. Order updates will not be available
        /// in between unsubscribe and resubscribe, and the positions will not be available while the tradebook 
        /// refills.
        /// </summary>
        private void ResetTradebook(TradeSubscriptionResetEventArgs.TradeSubscriptionResetReason reason)
        {
            log.Info(GetLogString() + "resetting the tradebook....");

            // Queue on the API thread so everything happens synchronously
            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
            {
                // Lock the dictionary so no latent callbacks can alter the fills_/orders_ dictionaries
                lock ( ofLock_ )
                {
                    orders_.Clear();
                    fills_.Clear();

                    buyWorking_ = 0;
                    sellWorking_ = 0;

                    positionStats_.Clear();
                }

                // Unsubscribing and then subscribing again makes the execution service deliver the
                // book once more; no order updates arrive between the two calls.
                executionService_.UnsubscribeToEvents(mySubscriber_, myStatusHandler_);

                // myOrderIds_ is not cleared, so own-order keys sent before the reset keep passing
                // the own-orders check afterwards.
                executionService_.SubscribeToEvents(mySubscriber_, myStatusHandler_);

                JALVOZO.EdgeService.EnableOrderExecution();
                log.Info(GetLogString() + "reset.");

                InvokeEventHandler(TradeSubscriptionReset,
                    new TradeSubscriptionResetEventArgs(reason));
            });
        }

        /// <summary>
        /// Update the totals in this object for a newly added working order.
        /// </summary>
        /// <param name="buySell">BuySell</param>
        /// <param name="newQtyWorking">decimal</param>
        /// <param name="oldQtyWorking">decimal</param>
        private void UpdateWorkingOrderTotals(BuySell buySell, decimal newQtyWorking, decimal oldQtyWorking)
        {
            // Sides other than Buy and Sell leave both totals unchanged.
            if ( buySell == BuySell.Buy )
            {
                // The total moves by new minus old, e.g. 20 working, old 5 and new 2 gives 17.
                buyWorking_ = buyWorking_ + newQtyWorking - oldQtyWorking;
            }
            else if ( buySell == BuySell.Sell )
            {
                sellWorking_ = sellWorking_ + newQtyWorking - oldQtyWorking;
            }
        }

        /// <summary>
        /// Updates the PnL totals for an order
        /// </summary>
        /// <param name="order">Order</param>
        private void UpdatePnLTotals(Order order)
        {
            Quantity qty = order.FillQuantity;
            // An empty or zero fill quantity adds nothing to the position statistics.
            if ( !Quantity.IsEmpty(qty) && qty > 0 )
            {
                Price price = order.AverageFillPrice;
                BuySell buySell = order.BuySell;
                // The value passed is average fill price times filled quantity, e.g. 3 filled at
                // 101.5 gives 304.5.
                positionStats_.AddFill(buySell, qty, (decimal)price * qty);
            }
        }

        private void UpdatePnLTotals(Fill fill)
        {
            Quantity qty = fill.Quantity;
            if ( !Quantity.IsEmpty(qty) && qty > 0 )
            {
                var buySell = fill.BuySell;
                positionStats_.AddFill(buySell, qty, (decimal)fill.MatchPrice * qty);
            }

        }

        private void UpdatePnLTotalsForBustedFill(Fill fill)
        {
            Quantity qty = fill.Quantity;
            if ( !Quantity.IsEmpty(qty) && qty > 0 )
            {
                var buySell = fill.BuySell;
                // The busted value is match price times quantity, e.g. 2 at 99 takes 198 off.
                positionStats_.RemoveFill(buySell, qty, (decimal)fill.MatchPrice * qty);
            }
        }


        /// <summary>
        /// Returns if this is our own order.
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        private bool PassOwnOrdersFilter(string orderId)
        {
            // Without own-orders mode every order id passes, and myOrderIds_ is null in that mode
            // so it is never read.
            if ( !ownOrdersOnly_ )
                return true;

            bool pass;
            lock ( filterLock_ )
            {
                // The ids are kept under filterLock_ because SendSingleOrder adds to the same
                // dictionary from the sending thread.
                pass = (myOrderIds_.ContainsKey(orderId));
            }
            return pass;
        }

        /// <summary>
        /// Checks to see if this order passes our filter.
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        private bool PassFilter(Order order)
        {
            // A null order never passes; the own-orders check runs before the filter so unknown
            // orders from other users are dropped first.
            if ( order == null || !PassOwnOrdersFilter(order.SiteOrderKey) )
            {
                return false;
            }
            else
            {
                // The filter is read under filterLock_ so a concurrent SetFilter cannot change it
                // in the middle of the check.
                lock ( filterLock_ )
                {
                    if ( filter_ == null )
                    {
                        return true;
                    }
                    if ( filter_.PassFilter(order) )
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Checks to see if this fill passes our filter.
        /// </summary>
        /// <param name="fill"></param>
        /// <returns></returns>
        private bool PassFilter(Fill fill)
        {
            if ( fill == null || !PassOwnOrdersFilter(fill.SiteOrderKey) )
            {
                return false;
            }
            else
            {
                lock ( filterLock_ )
                {
                    if ( filter_ == null )
                    {
                        return true;
                    }
                    if ( filter_.PassFilter(fill) )
                    {
                        return true;
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Sends a fill via the ROE webservice. Will not return an acknowledgement of receipt on success
        /// due to hops between here and the exchange acknowledgement.
        /// Fill cannot be for a different instrument than the order it fills.
        /// </summary>
        /// <param name="fillProfile">Profile containing the fill details to manually publish</param>
        /// <param name="response">Response string from the manual fill entry</param>
        /// <returns>bool True if profile is validated, final status of the fill determined by status event handlers in API</returns>
        public bool PublishManualFill(FillProfile fillProfile, out string response)
        {
            bool sent = false;

            System.Net.HttpStatusCode status = System.Net.HttpStatusCode.BadRequest;
            response = ROEService.PublishFill(fillProfile, out status);

            // Only an OK status counts as sent; any other status returns false with the service's
            // response text in response.
            if ( status == System.Net.HttpStatusCode.OK )
            {
                sent = true;
            }

            return sent;
        }

        /// <summary>
        /// Deletes all orders in this TradeSubscription.
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            Dictionary<string, Order> deleteOrders = new Dictionary<string, Order>();

            // The orders are copied under the lock and the deletes are sent outside it, so sending
            // never holds ofLock_.
            lock ( ofLock_ )
            {
                foreach ( KeyValuePair<string, Order> pair in orders_ )
                {
                    deleteOrders.Add(pair.Key, pair.Value);
                }
            }

            return DeleteOrders(deleteOrders);
        }

        /// <summary>
        /// Simple by side delete. Deletes all buys or all sells.
        /// </summary>
        /// <param name="buySell"></param>
        /// <returns></returns>
        public bool DeleteBySide(BuySell buySell)
        {
            Dictionary<string, Order> deleteOrders = new Dictionary<string, Order>();

            lock ( ofLock_ )
            {
                foreach ( KeyValuePair<string, Order> pair in orders_ )
                {
                    if ( pair.Value.BuySell == buySell )
                    {
                        deleteOrders.Add(pair.Key, pair.Value);
                    }
                }
            }

            return DeleteOrders(deleteOrders);
        }

        /// <summary>
        /// Builds and sends a list of deletes.
        /// </summary>
        /// <param name="orders">Dictionary of site order keys to Order objects to be deleted.</param>
        /// <returns></returns>
        private bool DeleteOrders(IDictionary<string, Order> orders)
        {
            List<OrderProfile> profiles = new List<OrderProfile>();

            // Local collections to determine which children need deletion...
            IDictionary<string, Order> parentOrders = new Dictionary<string, Order>();
            IDictionary<string, Order> childOrders = new Dictionary<string, Order>();

            foreach ( KeyValuePair<string, Order> pair in orders )
            {
                // Orders with no parent, or that are themselves parents, get a delete sent.
                if ( ApiUtils.IsEmptyId(pair.Value.ParentOrderId) || pair.Value.IsParent )
                {
                    OrderProfile profile = pair.Value.GetOrderProfile();
                    profile.Action = OrderAction.Delete;
                    profiles.Add(profile);
                    parentOrders.Add(pair.Key, pair.Value);
                }
                else
                {
                    childOrders.Add(pair.Key, pair.Value);
                }
            }

            foreach (KeyValuePair<string, Order> pair in childOrders)
            {
                // A child whose parent is already being deleted is skipped, so that child is not
                // deleted a second time; a child whose parent is absent is deleted directly.
                if (!parentOrders.Keys.Contains(pair.Value.ParentOrderId))
                {
                    OrderProfile profile = pair.Value.GetOrderProfile();
                    profile.Action = OrderAction.Delete;
                    profiles.Add(profile);
                }
            }

            //Handle the job...
            return SendOrder(profiles);
        }

        /// <summary>
        /// Sends a new order to the exchange. Will return an update with the order status.
        /// This method performs validation within the OrderProfile arg before sending.
        /// </summary>
        /// <param name="orderProfile">OrderProfile</param>
        public virtual bool SendOrder(OrderProfile orderProfile)
        {
            List<OrderProfile> list = new List<OrderProfile>();
            list.Add(orderProfile);

            bool sent = false;

            // The BeforeOrdersSent hook can veto the send; a veto raises OrderRejected with
            // BeforeSendHandlerReject and sends nothing.
            if ( JALVOZO.Instance.BeforeOrdersSent(list) )
            {
                sent = SendSingleOrder(orderProfile);
            }
            else
            {
                log.Info(GetLogString() + "Order rejected by BeforeSendOrder event handler.");
                var args = new OrderRejectedEventArgs(orderProfile.RejectedOrder(
                    OrderRejectReason.BeforeSendHandlerReject,
                    RejectSource.ClientApp,
                    "Rejected by BeforeSendOrder event handler."
                    ));
                dispatcher_.DispatchAction(() =>
                {
                    InvokeEventHandler(OrderRejected, args);
                });
            }

            // AfterOrdersSent is called whether the order was sent or vetoed.
            JALVOZO.Instance.AfterOrdersSent(list);

            return sent;
        }
        /// <summary>
        /// Cancels an order via the ROE REST service. Only delete actions are supported.
        /// </summary>
        /// <param name="orderProfile">OrderProfile</param>
        public virtual bool CancelOrderViaREST(OrderProfile orderProfile)
        {
            List<OrderProfile> list = new List<OrderProfile>();
            list.Add(orderProfile);

            string resp = string.Empty;
            bool sent = false;

            if ( JALVOZO.Instance.BeforeOrdersSent(list) )
            {
                orderProfile.TradeSubscription = this;

                var rr = OrderRejectReason.SendError;
                // Only Delete is sent through the REST cancel; any other action is rejected as
                // ActionNotSupported.
                switch ( orderProfile.Action )
                {
                    case OrderAction.Delete:
                        sent = executionService_.CancelOrderViaROE(orderProfile, ref resp);
                        break;
                    default:
                        rr = OrderRejectReason.ActionNotSupported;
                        resp = "Not supported";
                        log.Error(resp);
                        break;
                }

                if ( !sent )
                {
                    var errorArgs = new OrderRejectedEventArgs(orderProfile.RejectedOrder(
                        rr,
                        RejectSource.Jalvozo,
                        resp
                        ));
                    dispatcher_.DispatchAction(() =>
                    {
                        InvokeEventHandler(OrderRejected, errorArgs);
                    });
                }
            }
            else
            {
                log.Info(GetLogString() + "Order rejected by BeforeSendOrder event handler.");
                var args = new OrderRejectedEventArgs(orderProfile.RejectedOrder(
                    OrderRejectReason.BeforeSendHandlerReject,
                    RejectSource.ClientApp,
                    "Rejected by BeforeSendOrder event handler."
                    ));
                dispatcher_.DispatchAction(() =>
                {
                    InvokeEventHandler(OrderRejected, args);
                });
            }

            JALVOZO.Instance.AfterOrdersSent(list);

            return sent;
        }

        /// <summary>
        /// Sends multiple new orders to the exchange. Will respond with an update with the
        /// order status. All orders will go to the same exchange. This method performs
        /// validation within the OrderProfile args before sending.
        /// </summary>
        /// <param name="profiles">IEnumerable</param>
        public virtual bool SendOrder(IEnumerable<OrderProfile> profiles)
        {
            bool allSent = true;

            // The hook approves or rejects the whole batch, so one veto rejects every profile in
            // it.
            if ( JALVOZO.Instance.BeforeOrdersSent(profiles) )
            {
                // Every profile is attempted even after one fails; the result is true only when
                // all were sent.
                foreach ( OrderProfile profile in profiles )
                {
                    if ( !SendSingleOrder(profile) )
                    {
                        allSent = false;
                    }
                }
            }
            else
            {
                foreach ( OrderProfile profile in profiles )
                {
                    var args = new OrderRejectedEventArgs(profile.RejectedOrder(
                        OrderRejectReason.BeforeSendHandlerReject,
                        RejectSource.ClientApp,
                        "Rejected by BeforeSendOrder event handler."
                        ));
                    dispatcher_.DispatchAction(() =>
                    {
                        InvokeEventHandler(OrderRejected, args);
                    });
                }
            }

            JALVOZO.Instance.AfterOrdersSent(profiles);

            return allSent;
        }

        private bool SendSingleOrder(OrderProfile orderProfile)
        {
            // executionService_ is set only by the task queued in Start, so sends before that task
            // runs are rejected as ApiNotReady.
            if ( executionService_ == null )
            {
                OrderRejectedEventArgs errorArgs = new OrderRejectedEventArgs(orderProfile.RejectedOrder(
                    OrderRejectReason.ApiNotReady,
                    RejectSource.Jalvozo,
                    "Tradesubscription is not fully started yet."
                    )
                    );
                dispatcher_.DispatchAction(() =>
                {
                    InvokeEventHandler(OrderRejected, errorArgs);
                });

                return false;
            }

            // Conditions to check before sending
            if ( orderProfile.OrderReport.algo_ != null && orderProfile.OrderReport.algo_.AlgoType == AlgoType.Vendor
                && !orderProfile.OrderReport.algo_.AlgoInfo.bankAlgoAccountConnections_.ContainsKey(orderProfile.Account.AccountId) )
            {
                OrderRejectedEventArgs errorArgs = new OrderRejectedEventArgs(orderProfile.RejectedOrder(
                    OrderRejectReason.RoutingError,
                    RejectSource.Jalvozo,
                            "There is no valid connection for the account : " + orderProfile.Account.AccountName + " ,for the Bank Algo : " + orderProfile.OrderReport.algo_.Alias
                    )
                    );
                dispatcher_.DispatchAction(() =>
                {
                    InvokeEventHandler(OrderRejected, errorArgs);
                });

                return false;
            }

            string errorMsg = string.Empty;
            bool sent = false;

            // If this is an own orders subscription
            if ( ownOrdersOnly_ )
            {
                // add the siteOrderKey to this object.
                lock ( filterLock_ )
                {
                    myOrderIds_[orderProfile.SiteOrderKey] = true;
                }

                log.Info(GetLogString() + "Sending my order: " + orderProfile.SiteOrderKey);

            }

            orderProfile.TradeSubscription = this;

            OrderRejectReason rr = OrderRejectReason.SendError;
            switch ( orderProfile.Action )
            {
                case OrderAction.Add:
                case OrderAction.Change:
                case OrderAction.Delete:
                case OrderAction.Hold:
                case OrderAction.Resubmit:
                case OrderAction.Pause:
                case OrderAction.Resume:
                    sent = executionService_.SendOrder(orderProfile, ref errorMsg);
                    break;
                // AdminDelete is rejected here and never reaches the execution service.
                case OrderAction.AdminDelete:
                    rr = OrderRejectReason.ActionNotSupported;
                    errorMsg = "AdminDelete not implemented";
                    log.Error(errorMsg);
                    break;
                default:
                    rr = OrderRejectReason.ActionNotSupported;
                    errorMsg = "Not supported";
                    log.Error(errorMsg);
                    break;
            }

            if ( !sent )
            {
                OrderRejectedEventArgs errorArgs = new OrderRejectedEventArgs(orderProfile.RejectedOrder(
                    rr,
                    RejectSource.Jalvozo,
                    errorMsg
                ));
                dispatcher_.DispatchAction(() =>
                {
                    InvokeEventHandler(OrderRejected, errorArgs);
                });
            }

            return sent;
        }

        internal void OnQueuedSendFailed(OrderProfile orderProfile, string errorMsg)
        {
            OrderRejectedEventArgs errorArgs = new OrderRejectedEventArgs(orderProfile.RejectedOrder(
                    OrderRejectReason.SendError,
                    RejectSource.Jalvozo,
                    errorMsg
                    ));
            dispatcher_.DispatchAction(() =>
            {
                InvokeEventHandler(OrderRejected, errorArgs);
            });
        }

        internal virtual void HandleUpdate(OrderExecutionDataEvent update)
        {
            // A timeout is only reported through OrderTimeout and never changes the book.
            if ( update.eventType == OrderExecutionDataEvent.EventType.Timeout )
            {
                if ( PassFilter(update.Order) )
                {
                    var args = new OrderTimeoutEventArgs(update.Order);
                    dispatcher_.DispatchAction(() =>
                    {
                        InvokeEventHandler(OrderTimeout, args);
                    });
                }

            }
            else
            {
                // An update with a fill goes to the fill path; only updates without one are
                // treated as order status changes.
                if ( update.Fill != null )
                {
                    HandleFillUpdate(update);
                }
                else
                {
                    HandleOrderUpdate(update.Order);
                }
            }
        }

        internal virtual void HandleUpdate(OrderExecutionServiceEvent update)
        {
            // Historical service events are ignored and do not touch the book or the state.
            if ( update.eventSource == ExecutionService.Historical )
            {
                return;
            }

            if ( update.eventType == OrderExecutionServiceEvent.EventType.AlgoSideChannel )
            {
                // Done in the AlgoSubscription.HandleUpdate method
            }
            else if ( update.eventType == OrderExecutionServiceEvent.EventType.DownloadEnd )
            {
                log.Info(GetLogString() + "Tradesubscription DownloadEnd");
                // Filter results and store add, del, upd lists for later calls to the various PassThroughs

                var passedFilteredAdd = new List<Order>();
                var passedFilteredStale = new List<Order>();
                var passedFilteredUpdate = new List<NewOldOrderPair>();

                // Each list from the download is filtered, applied to the book and collected for
                // the events raised afterwards.
                if ( update.AddOrders != null )
                {
                    foreach ( Order o in update.AddOrders )
                    {
                        if ( PassFilter(o) )
                        {
                            lock ( ofLock_ )
                            {
                                orders_[o.SiteOrderKey] = o;
                                // A downloaded add is counted with zero old working quantity, and
                                // its existing fills go into the position statistics.
                                UpdateWorkingOrderTotals(o.BuySell, (decimal)o.WorkingQuantity, 0);
                                UpdatePnLTotals(o);
                            }
                            passedFilteredAdd.Add(o);
                            InnerProcessOrderAdded(o);
                        }
                    }
                }

                // Process our del list
                if ( update.DelOrders != null )
                {
                    foreach ( var order in update.DelOrders )
                    {
                        if ( PassFilter(order) )
                        {
                            lock ( ofLock_ )
                            {
                                orders_.Remove(order.SiteOrderKey);
                                // A stale order removes its whole working quantity from its side.
                                UpdateWorkingOrderTotals(order.BuySell, 0, (decimal)order.WorkingQuantity);
                            }
                            passedFilteredStale.Add(order);
                            InnerProcessOrderDeleted(order, order);
                        }
                    }
                }

                // Process our update list
                if ( update.UpdOrders != null )
                {
                    foreach ( var pair in update.UpdOrders )
                    {
                        Order order = pair.newOrder;
                        bool newOrderPass = PassFilter(pair.newOrder);
                        bool oldOrderPass = PassFilter(pair.oldOrder);

                        if ( newOrderPass && oldOrderPass )
                        {
                            // Update the orders_
                            lock ( ofLock_ )
                            {
                                orders_[pair.newOrder.SiteOrderKey] = pair.newOrder;

                                UpdateWorkingOrderTotals(pair.newOrder.BuySell, (decimal)pair.newOrder.WorkingQuantity, (decimal)pair.oldOrder.WorkingQuantity);

                                Quantity newFillQty = pair.newOrder.FillQuantity;
                                Quantity oldFillQty = pair.oldOrder.FillQuantity;
                                // Statistics are adjusted only when the fill quantity is present,
                                // above zero and has changed; the old fill value is replaced by
                                // the new one, e.g. 2 at 100 to 5 at 101 swaps 200 for 505.
                                if ( !Quantity.IsEmpty(newFillQty) && (decimal)(newFillQty) > 0 && newFillQty != oldFillQty )
                                {
                                    var bs = pair.newOrder.BuySell;
                                    positionStats_.AdjustFill(
                                        bs,
                                        (decimal)oldFillQty,
                                        (decimal)pair.oldOrder.AverageFillPrice * (decimal)oldFillQty,
                                        (decimal)newFillQty,
                                        (decimal)pair.newOrder.AverageFillPrice * (decimal)newFillQty);
                                }
                            }
                            passedFilteredUpdate.Add(pair);
                        }
                        else if ( newOrderPass && !oldOrderPass )
                        {
                            // Add newOrders, like we just received a NEW
                            lock ( ofLock_ )
                            {
                                orders_[order.SiteOrderKey] = order;
                                UpdateWorkingOrderTotals(order.BuySell, (decimal)order.WorkingQuantity, 0);
                                UpdatePnLTotals(order);
                            }
                            passedFilteredAdd.Add(order);
                        }
                        else if ( !newOrderPass && oldOrderPass )
                        {
                            // Delete oldOrders, like if we canceled
                            lock ( ofLock_ )
                            {
                                orders_.Remove(order.SiteOrderKey);
                                UpdateWorkingOrderTotals(pair.oldOrder.BuySell, 0, (decimal)pair.oldOrder.WorkingQuantity);
                            }
                            passedFilteredStale.Add(order);
                        }
                    }
                }

                // Send orderBookDownload event, or sync the book on later downloads
                if ( initialOBReceived_ )
                {
                    dispatcher_.DispatchAction(() =>
                    {
                        HandleBookSync(passedFilteredAdd, passedFilteredStale, passedFilteredUpdate);
                    });
                }
                else
                {
                    var args = new OrderBookDownloadEventArgs(passedFilteredAdd);
                    dispatcher_.DispatchAction(() =>
                    {
                        InvokeEventHandler(OrderBookDownload, args);
                    });
                    initialOBReceived_ = true;
                }

                // The subscription becomes Ready after each download end, including later ones
                // following a service loss.
                state_ = State.Ready;
            }
            else if ( update.eventType == OrderExecutionServiceEvent.EventType.ServiceLoss )
            {
                // Lost connection to the tradeserver (we've been disconnected from a service)
                state_ = State.Starting;
            }
            return;
        }

        /// <summary>
        /// Synchronize the orderbook states here and update fills_/orders_/buyWorking_/sellWorking_ dictionaries/totals
        /// synchronously
        /// 
        /// Store events in a list(s)... and then call/dispatch the user event handler from the dispatcher/adapter
        /// </summary>
        /// <param name="addOrders"></param>
        /// <param name="delOrders"></param>
        /// <param name="updOrders"></param>
        private void HandleBookSync(List<Order> addOrders, List<Order> delOrders, List<NewOldOrderPair> updOrders)
        {

            // Each list is skipped when its event has no handlers, so nothing is built for events
            // nobody listens to.
            if ( OrderAdded != null )
            {
                foreach ( Order order in addOrders )
                {
                    OrderAddedEventArgs args = new OrderAddedEventArgs(order, order.Text);
                    InvokeEventHandler(OrderAdded, args);
                }
            }

            if ( OrderDeleted != null )
            {
                foreach ( var order in delOrders )
                {
                    OrderDeletedEventArgs args = new OrderDeletedEventArgs(order, order, "Stale Order");
                    InvokeEventHandler(OrderDeleted, args);
                }
            }

            if ( OrderUpdated != null )
            {
                foreach ( NewOldOrderPair pair in updOrders )
                {
                    OrderUpdatedEventArgs args = new OrderUpdatedEventArgs(pair.newOrder, pair.oldOrder, pair.newOrder.Text);
                    InvokeEventHandler(OrderUpdated, args);
                }
            }
        }


        /// <summary>
        /// Checks that this Fill passes our filter. Calls the fill processor.
        /// </summary>
        /// <param name="update"></param>
        private void HandleFillUpdate (OrderExecutionDataEvent update)
        {
            // Fills that fail the filter are dropped with no change to the book or statistics.
            if ( PassFilter(update.Fill) )
            {
                ExecType execType = update.Fill.Order.ExecutionType;
                // handle filled qty
                switch ( execType )
                {
                    case ExecType.Trade:
                        ProcessOrderFilled(update.Fill.Order, update.Fill);
                        break;
                    // A TradeCancel fill undoes an earlier fill; corrections and clearing statuses
                    // change nothing here.
                    case ExecType.TradeCancel:
                        ProcessOrderFillBusted(update.Fill);
                        break;
                    case ExecType.TradeCorrect:
                    case ExecType.OrderStatus:
                    case ExecType.TradeInAClearingHold:
                    case ExecType.TradeHasBeenReleasedToClearing:
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Process fills with a fill type of Trade
        /// </summary>
        /// <param name="order"></param>
        /// <param name="fill"></param>
        private void ProcessOrderFilled(Order order, Fill fill)
        {
            string siteOrderKey = order.SiteOrderKey;
            Order oldOrder = null;

            lock ( ofLock_ )
            {
                bool ok = orders_.TryGetValue(siteOrderKey, out oldOrder);
                if ( !ok )
                {
                    log.Warning(GetLogString() + "Received fill for unknown orderId:" + siteOrderKey);
                }
                fills_[fill.FillKey] = fill;
                // Synthetic exchange chained fills do not update Order fill qty or European value
                // They will be updated by the corresponding fills in each leg when it is received
                if ( !fill.IsExchangeSpreadLegFill )
                {
                    UpdatePnLTotals(fill);
                    orders_[siteOrderKey] = order;
                    // When the order was already known, its working total is moved by the
                    // difference, e.g. old working 10 and new working 4 takes 6 off the side
                    // total.
                    if ( oldOrder != null )
                    {
                        UpdateWorkingOrderTotals(oldOrder.BuySell, (decimal)order.WorkingQuantity, (decimal)oldOrder.WorkingQuantity);
                    }
                    else
                    {
                        // An unknown order only adds to the working total when it still has
                        // quantity working; a fully filled unknown order contributes nothing.
                        if ( order.WorkingQuantity > 0 )
                        {
                            UpdateWorkingOrderTotals(order.BuySell, (decimal)order.WorkingQuantity, 0);
                        }
                    }
                }

                // The order has been filled completely and we have received the confirmation that all of the fills have been received for
                // this particular trade server order id. The reason for the machination of looking at the trade server order id instead of
                // checking whether all the quantity has been filled is that the exchange can end up overfilling an order. For example,
                // an order in which 5500 lots required might actually end up being overfilled with 5505 lots. The exchange overfills an order
                // since there is no balance pulled and confirmed before sending the number of lots to the exchange to work.
                // This check is used to determine not only that all the quantity has been filled but also that we have received all the
                // corresponding fill records for the order.
                if ( order.OrdStatus == OrdStatus.Filled && fill.AllFillsReceived)
                {
                    // Removal needs both the Filled status and AllFillsReceived, so an overfilled
                    // order, e.g. 5505 filled on 5500 wanted, stays until its last fill record
                    // arrives.
                    orders_.Remove(siteOrderKey);
                }
            }

            string text = "Fill for " + fill.Instrument.InstrumentDetails.Alias + " " + fill.Side + " " +
                fill.Quantity + "@" + fill.MatchPrice;

            // When the match price is not valid, its formatted form is appended so the message
            // still shows what arrived.
            if ( !fill.MatchPrice.IsValid )
            {
                text += " [" + fill.MatchPrice.ToDecimalFormattedString() + "]";
            }

            OrderFilledEventArgs args = new OrderFilledEventArgs(fill, fill.FillType,
                text, order, oldOrder);

            dispatcher_.DispatchAction(() =>
            {
                InvokeEventHandler(OrderFilled, args);
            });
        }

        /// <summary>
        /// Process fills with a fill type of TradeCancel
        /// </summary>
        /// <param name="fill"></param>
        private void ProcessOrderFillBusted(Fill fill)
        {
            lock ( ofLock_ )
            {
                // The search matches on order id, match price and a quantity equal to the busted
                // quantity, and removes only the first such fill; when none matches, no fill is
                // removed but PnL is still reduced.
                foreach ( KeyValuePair<string, Fill> pair in fills_ )
                {
                    if ( pair.Value.OrderId.Equals(fill.OrderId) )
                    {
                        if ( pair.Value.MatchPrice.Equals(fill.MatchPrice) )
                        {
                            // The quantity on bust messages coming from ROE is the *total busted
                            // quantity* not the quantity busted on an individual fill.
                            if ( pair.Value.Quantity.Equals(fill.BustedQuantity) )
                            {
                                fills_.Remove(pair.Key);
                                // The break is needed because removing from fills_ while
                                // enumerating it would make the next MoveNext throw.
                                break;
                            }
                        }
                    }
                }
                // Synthetic fills do not update PnL
                if ( !fill.IsExchangeSpreadLegFill )
                {
                    UpdatePnLTotalsForBustedFill(fill);
                }
            }

        }

        /// <summary>
        /// Process Orders
        /// </summary>
        /// <param name="order"></param>
        private void HandleOrderUpdate(Order order)
        {
            string siteOrderKey = order.SiteOrderKey;
            Order oldOrder;
            lock ( ofLock_ )
            {
                // The earlier version is read under the lock, but the action is decided outside
                // it.
                orders_.TryGetValue(siteOrderKey, out oldOrder);
            }
            EventType type = GetNewOrderAction(order);
            switch ( type )
            {
                case EventType.Add:
                    ProcessOrderAdded(order);
                    break;
                case EventType.Updated:
                    // An update for an order not yet in the book is treated as an add, so a missed
                    // New still puts the order into the book.
                    if ( oldOrder != null )
                    {
                        ProcessOrderUpdated(order, oldOrder);
                    }
                    else
                    {
                        ProcessOrderAdded(order);
                    }
                    break;
                case EventType.PendingAction:
                    // Only synthetic orders are stored on pending actions; pending actions on
                    // other orders change nothing in the book.
                    if ( order.IsSynthetic )
                    {
                        if ( oldOrder != null )
                        {
                            ProcessOrderUpdated(order, oldOrder);
                        }
                        else
                        {
                            ProcessOrderAdded(order);
                        }
                    }
                    break;
                case EventType.Rejected:
                    if ( PassFilter(order) )
                    {
                        var args = new OrderRejectedEventArgs(order);

                        dispatcher_.DispatchAction(() =>
                        {
                            InvokeEventHandler(OrderRejected, args);
                        });
                    }
                    break;
                case EventType.Deleted:
                    if ( oldOrder != null )
                    {
                        ProcessOrderDeleted(order, oldOrder);
                    }
                    else if ( order.IsAlgo )
                    {
                        ProcessOrderDeleted(order, null);
                    }
                    break;
                // These trade-type events come through fills in HandleFillUpdate, so reaching them
                // here is asserted as unexpected and changes nothing.
                case EventType.Filled:
                case EventType.PartiallyFilled:
                case EventType.TradeUpdated:
                case EventType.TradeDeleted:
                case EventType.TradeAmended:
                    log.Assert(false, "TradeSubscription::HandleOrderUpdate eventType " + type.ToString() + ", order: " + order.ToString());
                    break;
                case EventType.Unknown:
                    log.Assert(false, "TradeSubscription::HandleOrderUpdate eventType " + type.ToString() + ", order: " + order.ToString());
                    if ( PassFilter(order) )
                    {
                        var args2 = new OrderStatusUnknownEventArgs(order, order.Text);
                        dispatcher_.DispatchAction(() =>
                        {
                            InvokeEventHandler(OrderStatusUnknown, args2);
                        });
                    }
                    break;
                default:
                    break;
            }
            return;
        }

        internal virtual void SubscribeToAlgoSideChannelEvents () { }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]//This is for making the following inlined for performance.
        private void ProcessOrderAdded(Order order)
        {
            if ( PassFilter(order) )
            {
                log.Info(GetLogString() + "Adding orderId:" + order.SiteOrderKey);

                lock ( ofLock_ )
                {
                    orders_[order.SiteOrderKey] = order;
                    UpdateWorkingOrderTotals(order.BuySell, (decimal)order.WorkingQuantity, 0);
                }

                var args = new OrderAddedEventArgs(order, order.Text);
                dispatcher_.DispatchAction(() =>
                {
                    InvokeEventHandler(OrderAdded, args);
                });
                InnerProcessOrderAdded(order);
            }
        }

        protected virtual void InnerProcessOrderAdded (Order order) { }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]//This is for making the following inlined for performance.
        private void ProcessOrderUpdated(Order newOrder, Order oldOrder)
        {
            if ( oldOrder == null )
            {
                ProcessOrderAdded(newOrder);
                return;
            }

            bool oldOrderPass = PassFilter(oldOrder);
            bool newOrderPass = PassFilter(newOrder);

            if ( oldOrderPass )
            {
                if ( newOrderPass )
                {
                    log.Info(GetLogString() + "Updating orderId:" + oldOrder.SiteOrderKey +
                    " with new status:" + newOrder.OrdStatus +
                    " from executionType:" + newOrder.ExecutionType);
                    // Update the siteOrderKey in the orders_ local data member
                    lock ( ofLock_ )
                    {
                        orders_[newOrder.SiteOrderKey] = newOrder;
                        UpdateWorkingOrderTotals(newOrder.BuySell, (decimal)newOrder.WorkingQuantity, (decimal)oldOrder.WorkingQuantity);
                    }

                    // A pending action is reported through OrderPendingAction and every other
                    // status through OrderUpdated, never both for one update.
                    if ( GetNewOrderAction(newOrder) == EventType.PendingAction )
                    {
                        // We want notification even if we don't own the order...
                        var args = new OrderPendingActionEventArgs(newOrder, oldOrder, newOrder.Text);
                        dispatcher_.DispatchAction(() =>
                        {
                            InvokeEventHandler(OrderPendingAction, args);
                        });
                    }
                    else
                    {
                        var args = new OrderUpdatedEventArgs(newOrder, oldOrder, newOrder.Text);
                        dispatcher_.DispatchAction(() =>
                        {
                            InvokeEventHandler(OrderUpdated, args);
                        });
                    }
                }
                else
                {
                    // An order that stops passing the filter is taken out of the book and reported
                    // as deleted.
                    ProcessOrderDeleted(newOrder, oldOrder);
                }
            }
            else
            {
                if ( newOrderPass )
                {
                    // An order that newly passes the filter is reported as added rather than
                    // updated.
                    ProcessOrderAdded(newOrder);
                }
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]//This is for making the following inlined for performance.
        private void ProcessOrderDeleted(Order deletedOrder, Order oldOrder)
        {
            if ( PassFilter(deletedOrder) )
            {
                log.Info(GetLogString() + "Deleting orderId:" + (oldOrder ?? deletedOrder).SiteOrderKey);

                //No matter what we remove this order from our open book
                if ( oldOrder != null )
                {
                    lock ( ofLock_ )
                    {
                        //We remove the old order because the delete order sent by exchange is mostly different instance.
                        //Removing based on old order id will help us remove all the delete events.
                        orders_.Remove(oldOrder?.SiteOrderKey);
                        // The working quantity taken off the side total comes from the stored old
                        // order, since that is the amount that was added earlier.
                        UpdateWorkingOrderTotals(oldOrder.BuySell, 0, (decimal)oldOrder.WorkingQuantity);
                    }
                }
                var args = new OrderDeletedEventArgs(deletedOrder, oldOrder, deletedOrder.Text);
                dispatcher_.DispatchAction(() =>
                {
                    InvokeEventHandler(OrderDeleted, args);
                });
                InnerProcessOrderDeleted(deletedOrder, oldOrder);
            }

        }

        protected virtual void InnerProcessOrderDeleted (Order deletedOrder, Order oldOrder) { }

        /// <summary>
        /// Starts this TradeSubscription object. Once the object has been started, the API will hook up the data stream for prices.
        /// Instantiating a TradeSubscription object does not automatically subscribe to the datastream,
        /// hence the need to call this method.
        /// OnError and OnData events can be sent after starting the object, so first, have any event
        /// handlers you want to be used hooked up before starting the object.
        /// </summary>
        public override void Start()
        {
            // Start checks the dispatcher, the running instance and login before changing state,
            // so a failed check leaves the subscription NotStarted.
            if ( dispatcher_ == null )
            {
                log.Error(GetLogString() + "start failed. Details: Dispatcher cannot be null.");
                throw new Exception("Dispatcher cannot be null.");
            }

            if ( JALVOZO.Instance == null )
            {
                throw new System.Exception("TTSDK is not created and running.");
            }

            if ( !JALVOZO.Instance.IsAuthenticated )
            {
                log.Error(GetLogString() + "start failed. Details: User is not logged in.");
                throw new Exception("User is not logged in.");
            }

            // Only the first Start moves past NotStarted; later calls log and return.
            lock ( stateLock_ )
            {
                if ( state_ != State.NotStarted )
                {
                    log.Info(GetLogString() + "is already started.");
                    return;
                }
                state_ = State.Starting;
            }

            log.Info(GetLogString() + "on dispatcherId: " + dispatcher_.DispatcherId +
                " starting....");
            log.Info(GetDetails());

            // The execution service is set and events subscribed on the API queue, so
            // SendSingleOrder can run before this and reject as ApiNotReady.
            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
            {
                executionService_ = JALVOZO.ExecutionService;

                JALVOZO.EdgeService.ExecutionService.SubscribeToEvents(mySubscriber_, myStatusHandler_);
                JALVOZO.EdgeService.EnableOrderExecution();
                SubscribeToAlgoSideChannelEvents();

                log.Info(GetLogString() + "started.");
            });
        }

        internal void HandleUpdate(QuoteResponseData update)
        {
            ISubscriber<QuoteResponseData> subscriber = null;
            lock ( rfqLock_ )
            {
                // Responses are matched to requests first in, first out per instrument, and an
                // empty list is removed from the map.
                if ( quoteResponseSubscribers_.TryGetValue(update.InstrumentId,
                    out var subList) )
                {
                    if ( subList.Count > 0 )
                    {
                        subscriber = subList[0];
                        subList.RemoveAt(0);
                    }
                    if ( subList.Count == 0 )
                    {
                        quoteResponseSubscribers_.Remove(update.InstrumentId);
                    }
                }
            }
            if ( subscriber != null )
            {
                SubscriptionManager<QuoteResponseData>.Instance.Unsubscribe(subscriber);
            }
            // The response is raised even when no pending subscriber was found for the instrument.
            dispatcher_.DispatchAction(() =>
            {
                var args = new QuoteResponseEventArgs(update.Quote, "");
                InvokeEventHandler(QuoteResponse, args);
            });
        }

        public bool SendRFQ(Instrument instrument, Account account)
        {
            // Each invalid input is reported through QuoteResponse on the dispatcher and returns
            // false, with no request sent.
            if ( instrument == null )
            {
                dispatcher_.DispatchAction(() =>
                    {
                        InvokeEventHandler(
                            QuoteResponse,
                            new QuoteResponseEventArgs(
                                new Quote(instrument, QuoteRequestRejectReason.UnknownSymbol,
                                    RejectSource.Jalvozo, "Instrument is null"),
                                "An instrument must be specified to send an RFQ"
                                )
                            );
                    });
                return false;
            }

            if ( account == null )
            {
                dispatcher_.DispatchAction(() =>
                    {
                        InvokeEventHandler(
                            QuoteResponse,
                            new QuoteResponseEventArgs(
                                new Quote(instrument, QuoteRequestRejectReason.Other,
                                RejectSource.Jalvozo, "Account is null"),
                                "An account must be specified to send an RFQ"
                                )
                            );
                    });
                return false;
            }

            if ( account.Restricted )
            {
                dispatcher_.DispatchAction(() =>
                    {
                        InvokeEventHandler(
                            QuoteResponse,
                            new QuoteResponseEventArgs(
                                new Quote(instrument, QuoteRequestRejectReason.NotAuthorized,
                                    RejectSource.Jalvozo, "Cannot route RFQ"),
                                "Cannot route RFQ on the given account"
                                )
                            );
                    });
                return false;
            }

            var handler = new ISubscriber<QuoteResponseData>.Handler(HandleUpdate);

            var sub = new ISubscriber<QuoteResponseData>(handler,
                            new QuoteResponseData(instrument.Key.InstrumentId));
            // The subscriber is registered before the send so a fast response can find it.
            lock ( rfqLock_ )
            {
                if ( !quoteResponseSubscribers_.TryGetValue(instrument.Key.InstrumentId,
                    out var subList) )
                {
                    subList = new List<ISubscriber<QuoteResponseData>>(1);
                    quoteResponseSubscribers_.Add(instrument.Key.InstrumentId,
                        subList);
                }
                subList.Add(sub);
            }

            SubscriptionManager<QuoteResponseData>.Instance.CreateSubscription(sub);

            var reqMsg = new braredex.messages.order.QuoteRequest
            {
                instrument_id = instrument.Key.InstrumentId,
                request_id = Guid.NewGuid().ToString(),
                cl_ord_id = Quote.NextClQuoteId(),
                market_id = instrument.Key.MarketId,
                account_id = account.Key.Id,
                broker_id = account.BrokerId,
                appl_id = ApiUtils.ApplicationId,
                source = JALVOZO.EdgeService.OrderSource,
                sender_location_id = JALVOZO.Instance.UserManager.Location,
                user_id = JALVOZO.Instance.UserManager.CurrentUserId,
                time_sent = (ulong)DateUtils.ToEpochNanos(DateTime.UtcNow),
            };

            bool throttleLimitFailed = false;

            if ( JALVOZO.EdgeService.SendRFQMessage(reqMsg, out throttleLimitFailed) )
            {
                return true;
            }

            // If exchange drops, it won't respond, so we need to remove the subscription if the send fails
            lock ( rfqLock_ )
            {
                if ( quoteResponseSubscribers_.TryGetValue(instrument.Key.InstrumentId,
                    out var subList) )
                {
                    if ( subList.Count > 0 )
                    {
                        subList.RemoveAt(0);
                    }
                    if ( subList.Count == 0 )
                    {
                        quoteResponseSubscribers_.Remove(instrument.Key.InstrumentId);
                    }
                }
            }
            SubscriptionManager<QuoteResponseData>.Instance.Unsubscribe(sub);

            QuoteResponseEventArgs sendEventArgs = null;
            // A throttle failure is reported as ExceedsLimit; any other send failure as Other.
            if ( throttleLimitFailed )
            {
                sendEventArgs = new QuoteResponseEventArgs(
                                    new Quote(instrument, QuoteRequestRejectReason.ExceedsLimit,
                                    RejectSource.Jalvozo, "RFQ Throttle Failed"),
                                    "Quote request exceeded throttle limits. Send failed"
                                    );
            }
            else
            {
                sendEventArgs = new QuoteResponseEventArgs(
                                    new Quote(instrument, QuoteRequestRejectReason.Other,
                                    RejectSource.Jalvozo, "Send failed"),
                                    "Failed to send quote request"
                                    );
            }
            dispatcher_.DispatchAction(() =>
            {
                InvokeEventHandler(QuoteResponse, sendEventArgs);
            });

            return false;
        }

        //********************************* Helper Methods ***************************************

        /// <summary>Private helper method to get the new action from an order
        /// based off its status.</summary> 
        /// <param name="order">Order</param>
        /// <returns>EventType</returns>
        private EventType GetNewOrderAction(Order order)
        {
            // A rejected order maps to Rejected before its execution type is looked at.
            if ( order.IsRejected )
            {
                return EventType.Rejected;
            }

            switch ( order.ExecutionType )
            {
                case ExecType.New:
                    return EventType.Add;
                case ExecType.DoneForDay:
                case ExecType.Replaced:
                case ExecType.TriggeredOrActivatedBySystem:
                    return EventType.Updated;
                case ExecType.Stopped:
                case ExecType.Calculated:
                case ExecType.Restated:
                case ExecType.OrderStatus:
                case ExecType.AlgoMessage:
                case ExecType.SquareOff:
                case ExecType.ObpStateChange:
                    return EventType.Updated;
                case ExecType.Canceled:
                case ExecType.Expired:
                    return EventType.Deleted;
                case ExecType.PendingCancel:
                case ExecType.PendingNew:
                case ExecType.PendingReplace:
                    return EventType.PendingAction;
                case ExecType.Rejected:
                    return EventType.Rejected;
                case ExecType.Trade:
                    // Trade maps to PartiallyFilled only when the status says so; any other status
                    // is treated as Filled.
                    if ( order.OrdStatus == OrdStatus.PartiallyFilled )
                    {
                        return EventType.PartiallyFilled;
                    }

                    return EventType.Filled;
                case ExecType.TradeCorrect:
                    return EventType.TradeAmended;
                case ExecType.TradeCancel:
                    return EventType.TradeDeleted;
                case ExecType.TradeInAClearingHold:
                case ExecType.TradeHasBeenReleasedToClearing:
                    return EventType.TradeUpdated;
                // Without an execution type the order status decides, and an unset status gives
                // Unknown.
                case ExecType.NotSet:
                default:
                    return GetEventTypeFromStatus(order);
            }
        }

        private EventType GetEventTypeFromStatus(Order order)
        {
            switch ( order.OrdStatus )
            {
                case OrdStatus.New:
                    return EventType.Updated;
                case OrdStatus.PartiallyFilled:
                    return EventType.PartiallyFilled;
                case OrdStatus.Filled:
                    return EventType.Filled;
                case OrdStatus.PendingCancel:
                case OrdStatus.PendingNew:
                case OrdStatus.PendingReplace:
                    return EventType.PendingAction;
                case OrdStatus.Rejected:
                    return EventType.Rejected;
                case OrdStatus.Canceled:
                case OrdStatus.Expired:
                    return EventType.Deleted;
                case OrdStatus.DoneForDay:
                case OrdStatus.Stopped:
                case OrdStatus.Suspended:
                case OrdStatus.Calculated:
                case OrdStatus.AcceptedForBidding:
                case OrdStatus.Inactive:
                case OrdStatus.Planned:
                    return EventType.Updated;
                case OrdStatus.NotSet:
                default:
                    return EventType.Unknown;
            }
        }

        /// <summary>
        /// Gets the configuration and filter details of this subscription.
        /// </summary>
        /// <returns>string</returns>
        internal virtual string GetDetails()
        {
            return GetLogString() + "ConfigDetails: " + ToString() + " FilterDetails:" + filter_?.GetDetails();
        }

        /// <summary>
        /// This object's section of the log entry
        /// </summary>
        /// <returns></returns>
        public string GetLogString()
        {
            return string.Format("TS{0} | ", Id);
        }

        public override string ToString()
        {
            return string.Format("TS{0} filter:{1} own:{2} buys:{3} sells:{4} stats:{5}",
                Id, filter_, OwnOrdersOnly, BuyWorking, SellWorking, positionStats_);
        }

        /// <summary>
        /// Unsubscribes from the execution service and clears the local collections.
        /// </summary>
        /// <param name="disposing">True when called from Dispose.</param>
        protected override void Dispose(bool disposing)
        {
            // Dispose runs its work once; later calls do nothing.
            if ( !disposedValue )
            {
                if ( disposing )
                {
                    log.Info("Disposing " + ToString());

                    // Unsubscribing needs the service set by Start; before Start there is nothing
                    // to unsubscribe.
                    if ( executionService_ != null )
                    {
                        executionService_.UnsubscribeToEvents(mySubscriber_, myStatusHandler_);
                    }

                    if ( myOrderIds_ != null )
                    {
                        myOrderIds_.Clear();
                    }

                    // The collections are cleared without taking ofLock_.
                    if ( orders_ != null )
                    {
                        orders_.Clear();
                    }

                    if ( fills_ != null )
                    {
                        fills_.Clear();
                    }
                }

                disposedValue = true;
            }
        }

        //********************************* Enums ****************************************

        /// <summary>
        /// Types that are returned in a TradeSubscription.
        /// </summary>
        protected enum EventType : int
        {
            /// <summary>
            /// An Order has been added to our book.
            /// </summary>
            Add,

            /// <summary>
            /// An order has been deleted from our book.
            /// </summary>
            Deleted,

            /// <summary>
            /// A fill has happened (partial).
            /// </summary>
            PartiallyFilled,

            /// <summary>
            /// A fill has happened (complete).
            /// </summary>
            Filled,

            /// <summary>
            /// An order has been rejected.
            /// </summary>
            Rejected,

            /// <summary>
            /// A status event has happened and this trade subscription
            /// needs to update its order.
            /// </summary>
            Updated,

            /// <summary>
            /// One of the pending events is happening on an order maintained by this trade book.
            /// </summary>
            PendingAction,

            /// <summary>
            /// A status event for a trade update.
            /// </summary>
            TradeUpdated,

            /// <summary>
            /// A trade delete.
            /// </summary>
            TradeDeleted,

            /// <summary>
            /// A trade amend.
            /// </summary>
            TradeAmended,

            /// <summary>
            /// A status event that is not known to the CLR.
            /// </summary>
            Unknown
        }

        /// <summary>
        /// Private state enumeration.
        /// </summary>
        protected enum State : int
        {
            /// <summary>
            /// State of not started
            /// </summary>
            NotStarted,

            /// <summary>
            /// State of starting
            /// </summary>
            Starting,

            /// <summary>
            /// State of ready
            /// </summary>
            Ready
        }

        /// <summary>
        /// An event raised on new Orders in the event they pass your filter. 
        /// </summary>
        public event EventHandler<OrderAddedEventArgs> OrderAdded;

        /// <summary>
        /// An event raised on deleted orders that are known and in your book.
        /// </summary>
        public event EventHandler<OrderDeletedEventArgs> OrderDeleted;

        /// <summary>
        /// An event raised on order fills that pass your filter.
        /// </summary>
        public event EventHandler<OrderFilledEventArgs> OrderFilled;

        /// <summary>
        /// An event raised on orders rejects that pass your filter. 
        /// </summary>
        public event EventHandler<OrderRejectedEventArgs> OrderRejected;

        /// <summary>
        /// An event raised on an updated order that you have already downloaded and that 
        /// passes your trade subscription's filter.
        /// </summary>
        public event EventHandler<OrderUpdatedEventArgs> OrderUpdated;

        /// <summary>
        /// An event to notify the user that the tradebook has downloaded.
        /// </summary>
        public event EventHandler<OrderBookDownloadEventArgs> OrderBookDownload;

        /// <summary>
        /// An event to notify the user that an order in the tradebook is in an unkown state.
        /// </summary>
        public event EventHandler<OrderStatusUnknownEventArgs> OrderStatusUnknown;

        /// <summary>
        /// An event to notify the user that an order update has timed out AND the order passes the filter.
        /// </summary>
        public event EventHandler<OrderTimeoutEventArgs> OrderTimeout;

        /// <summary>
        /// An event to notify the user that an order with the associated order update has a pending action.
        /// </summary>
        public event EventHandler<OrderPendingActionEventArgs> OrderPendingAction;

        /// <summary>
        /// An event to notify the user that an rfq has a response available.
        /// </summary>
        public event EventHandler<QuoteResponseEventArgs> QuoteResponse;

        internal event EventHandler<TradeSubscriptionResetEventArgs> TradeSubscriptionReset;

        #region Local collections.

        // Use our own logging area here...
        protected static readonly CatLogger log = new CatLogger("TrdSub");

        // This tradebook's state.
        protected volatile State state_ = State.NotStarted;

        // State lock object.
        protected object stateLock_ = new object();

        // Filter lock object
        protected object filterLock_ = new object();

        // Flag for 'own orders only' type subscriptions...
        protected bool ownOrdersOnly_ = false;

        // Flag for checking whether our first downloadBegin is a snapshot or a 
        // big bang...
        protected bool initialOBReceived_ = false;

        protected PositionStatistics positionStats_ = new PositionStatistics();

        // Our filter...
        protected TradeSubscriptionFilter filter_;

        // Our incorporated lock object for positions and orders...
        private object ofLock_ = new object();

        // List of our current fills.
        protected readonly IDictionary<string, Fill> fills_ = new Dictionary<string, Fill>();

        // Our bookkeeping for what our orders are...
        protected readonly IDictionary<string, Order> orders_ = new Dictionary<string, Order>();

        // List of my orders ids for updates...
        protected IDictionary<string, bool> myOrderIds_;

        // Aggregate of sell workings...
        protected decimal sellWorking_;

        // Aggregate of working buys...
        protected decimal buyWorking_;

        // The recognized execution service...The master execution service
        private EdgeExecutionService executionService_;

        // Our subscribers...
        private ISubscriber<OrderExecutionDataEvent> mySubscriber_;
        private ISubscriber<OrderExecutionServiceEvent> myStatusHandler_;

        #endregion

        #region RFQ Handling

        // RFQ local collections/objects
        private object rfqLock_ = new object();
        private Dictionary<ulong,
                List<ISubscriber<QuoteResponseData>>> quoteResponseSubscribers_ =
                    new Dictionary<ulong, List<ISubscriber<QuoteResponseData>>>();

        #endregion
    }
}
