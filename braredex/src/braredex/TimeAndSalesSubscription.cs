/*
 * Turns market-data updates for one instrument into batches of time-and-sales records and raises
 * them through the Update event on a dispatcher. The market data service calls HandleUpdate, which
 * appends each update to a pending list under a lock and queues processUpdate on the dispatcher.
 * processUpdate takes the whole list, reports each status message that signals a problem as an
 * error event, and passes the rest to GetTimeAndSalesData. That method keeps a running
 * lastTimeAndSalesData_, so fields a message leaves out are filled from the previous trade. Start
 * queues the subscribe request and Dispose queues the matching unsubscribe, both through the API
 * inbound queue.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using braredex;
using braredex.messages;
using braredex.subscription;
using braredex.util;
using static braredex.messages.edge_server.TradeData;

namespace braredex
{
    /// <summary>
    /// Represents a single subscription to time and sales data.
    /// </summary>
    public class TimeAndSalesSubscription : Subscription
    {
        /// <summary>
        /// Static, so every instance of this class writes through the same logger.
        /// </summary>
        private static readonly CatLogger log = new CatLogger("TSSub");

        /// <summary>
        /// May be null after construction; Start refuses to run in that case, so the subscribe
        /// request is never sent without an instrument.
        /// </summary>
        private Instrument instrument_;
        protected Task<object> pendingSubscription;
        /// <summary>
        /// Set once by Start so that a second Start call only logs and returns.
        /// </summary>
        private bool started_ = false;

        /// <summary>
        /// When false, GetTimeAndSalesData drops every time-and-sales item flagged with an OTC type
        /// other than ExchSupportedOtcNone.
        /// </summary>
        private bool processOtcTrades = true;
        /// <summary>
        /// Running state of the last trade seen. Its direction, price, quantity, alternate price
        /// and quantity, flags and counterparty ids fill in whatever the next message leaves out.
        /// It is read and replaced only inside GetTimeAndSalesData, which is reached only from
        /// processUpdate, and it is not guarded by lockUpdates_.
        /// </summary>
        private TimeAndSalesData lastTimeAndSalesData_ = TimeAndSalesData.Empty;
        /// <summary>
        /// Guards pendingUpdates only; HandleUpdate and processUpdate both take it.
        /// </summary>
        private object lockUpdates_ = new object();
        /// <summary>
        /// Null whenever no batch is waiting. HandleUpdate creates it lazily, and processUpdate
        /// takes it and sets it back to null.
        /// </summary>
        private List<MarketDataUpdate> pendingUpdates;

        /// <summary>
        /// Prefix for every log line and the value returned by ToString.
        /// </summary>
        private string preLogText_ = "PriceSub";

        /// <summary>
        /// The same instance is handed to the subscribe call in Start and to the unsubscribe call
        /// in Dispose.
        /// </summary>
        private readonly ISubscriber<MarketDataUpdate> mySubscriber;

        /// <summary>
        /// Event that is raised when an update event is received.
        /// </summary>
        public event EventHandler<TimeAndSalesEventArgs> Update;

        /// <summary>
        /// Logs an exception thrown by a user handler, using the shared logger and a fixed message.
        /// </summary>
        internal override void LogException(Exception x)
        {
            log.LogException("User handler threw an exception. ", x);
        }

        /// <summary>
        /// Constructs a TimeAndSalesSubscription for a specified instrument.
        /// </summary>
        /// <param name="instrument">The instrument object to use for the subscription.</param>
        /// <param name="dispatcher">The dispatcher on which to call asynchronous event handlers on.</param>
        public TimeAndSalesSubscription(Instrument instrument, Dispatcher dispatcher)
            : base(dispatcher)
        {
            processOtcTrades = true;
            lastTimeAndSalesData_ = TimeAndSalesData.Empty;
            lockUpdates_ = new object();

            preLogText_ = "PriceSub";

            // The dispatcher has already been passed to the base constructor by this point, so a
            // null dispatcher is rejected only after that call returns.
            if (dispatcher == null)
            {
                throw new Exception("must construct with a valid dispatcher");
            }

            // Set our handler for update events from the API
            mySubscriber = new ISubscriber<MarketDataUpdate>(HandleUpdate);

            instrument_ = instrument;

            processOtcTrades = true;

            // Builds the log prefix from the base Id and the instrument. For example, Id 7, name
            // "ABC" and details id 1234 give "TasSub_7_ABC_1234". A null instrument gives
            // "TasSub_7__".
            preLogText_ = "TasSub_" + Id.ToString() + "_" + instrument?.Name + "_" + instrument?.InstrumentDetails?.Id.ToString() ;
        }

        /// <summary>
        /// Constructs a TimeAndSalesSubscription for a specified instrument.
        /// </summary>
        /// <param name="instrument">The instrument object to use for the subscription.</param>
        /// <param name="dispatcher">The dispatcher on which to call asynchronous event handlers on.</param>
        /// <param name="shouldSkipOTC">Set if OTC data should be skipped.</param>
        public TimeAndSalesSubscription(Instrument instrument, Dispatcher dispatcher, bool shouldSkipOTC)
            : base(dispatcher)
        {
            if (dispatcher == null)
            {
                throw new Exception("must construct with a valid dispatcher");
            }

            // Set our handler for update events from the API
            mySubscriber = new ISubscriber<MarketDataUpdate>(HandleUpdate);

            instrument_ = instrument;

            // This overload lets the caller turn off OTC trades. It leaves preLogText_ at its
            // field initializer "PriceSub".
            processOtcTrades = !shouldSkipOTC;
        }

        /// <summary>
        /// Internal method to handle update event from the API. 
        /// We need to change the native callback thread to the dispatcher thread.
        /// </summary>
        /// <param name="update">The update object received from the API.</param>
        internal void HandleUpdate(MarketDataUpdate update)
        {
            // lock the update queue
            lock (lockUpdates_)
            {
                // After processUpdate has taken the previous batch the field is null again, so
                // each new batch starts a fresh list.
                if (pendingUpdates == null)
                {
                    pendingUpdates = new List<MarketDataUpdate>();
                }
                pendingUpdates.Add(update);
            }
            // One dispatch is queued per update, but the first run drains everything pending. For
            // example, if three updates arrive before the dispatcher runs, the first processUpdate
            // handles all three and the next two find null and return.
            dispatcher_.DispatchAction(() => { processUpdate(); });
        }

        private void processUpdate()
        {
            // The list is swapped out under the lock so the batch can then be processed without
            // holding it, while HandleUpdate keeps filling a new list.
            List<MarketDataUpdate> updatesToHandle = null;
            // lock the update queue
            lock (lockUpdates_)
            {
                // obtain all current updates in the queue
                updatesToHandle = pendingUpdates;
                // clear the queue
                pendingUpdates = null;
            }

            // Null here means an earlier dispatched run already handled this update.
            if (updatesToHandle == null)
                return;


            // Every status message of the batch is taken out and reported, wherever it stands.
            int statusIndex;
            // Searches again after each removal so that every status message is pulled out,
            // wherever it stands. For example, the batch [trade, status, trade] reports the status
            // and leaves two trades for GetTimeAndSalesData.
            while ((statusIndex = updatesToHandle.FindIndex(u => u.IsStatusMsg)) >= 0)
            {
                //pop off the status message!
                MarketDataUpdate statusUpdate = updatesToHandle[statusIndex];
                updatesToHandle.RemoveAt(statusIndex);

                // handle status changes
                switch (statusUpdate.Status)
                {
                    // don't do anything in these cases.
                    case SubscriptionStatus.ChamberOverride:
                    // These statuses are treated as normal, so no event is raised and no warning
                    // is logged.
                    case SubscriptionStatus.Pending:
                    case SubscriptionStatus.Active:
                       break;
                    default:
                        {
                            try
                            {
                                // Any other status becomes a warning and an error event. The text
                                // below is specialised for the limit-exceeded and no-entitlement
                                // cases.
                                string errorMessage = preLogText_ + "failed. Status:" + statusUpdate.Status.ToString();
                                if (statusUpdate.Status == SubscriptionStatus.SubscriptionLimitExceeded)
                                {
                                    // The wording depends on the configured service environment;
                                    // only UatCert gets the UAT-specific text.
                                    if (JALVOZO.Instance.Options.Environment == ServiceEnvironment.UatCert)
                                    {
                                        errorMessage = preLogText_ + "failed. Exceeded subscription limit. The UAT environment only supports a limited number price subscriptions";
                                    }
                                    else
                                    {
                                        errorMessage = preLogText_ + "failed. Exceeded price subscription limit. Consider a higher usage plan.";
                                    }
                                }
                                else if (statusUpdate.Status == SubscriptionStatus.NoEntitlement)
                                {
                                    // The entitlement hint names different settings in client mode
                                    // and in server mode.
                                    if (JALVOZO.Instance.Options.Mode == JALVOZOOptions.SDKMode.Client)
                                    {
                                        errorMessage += " This user is not permitted to see this data. Please check the SDK Client Market Data settings for this exchange in Admin Setup.";
                                    }
                                    else
                                    {
                                        errorMessage += " This user is not permitted to see this data. Please check the FIX and SDK Server Market Data settings for this exchange in Admin Setup.";
                                    }
                                }
                                log.Warning(errorMessage);
                                                             
                                // An error event carries an empty trade list together with the
                                // status and the wrapped error message.
                                TimeAndSalesEventArgs args = new TimeAndSalesEventArgs(
                                    instrument_,
                                    new List<TimeAndSalesData>(),
                                    statusUpdate.Status,
                                    new AsyncOperationError(new Exception(errorMessage))
                                );
                                InvokeEventHandler(Update, args);
                                // Leaves the switch on the success path; if anything above throws,
                                // the catch runs instead and control reaches the break after it.
                                break;
                            }
                            catch (Exception eventHandlerException)
                            {
                                // A failure while building or raising this error event is only
                                // logged, and the loop goes on to the next status message.
                                log.LogException(preLogText_ + "Error in user space: " + eventHandlerException.Message, eventHandlerException);
                            }
                        }
                        break;
                }
                // check if there are any updates left to handle
                if (updatesToHandle.Count == 0)
                {
                    // A batch made only of status messages ends here, with no trade processing and
                    // no trade event.
                    return;
                }
            }					
	
            // Any exception while turning the remaining updates into records is logged and then
            // reported to handlers as an UnknownFail event.
            try
            {
                List<TimeAndSalesData> timeAndSalesData = GetTimeAndSalesData(updatesToHandle, processOtcTrades);
                if (log.IsDebugEnabled)
                {
                    // The collection is turned into a string only when debug logging is on.
                    log.Debug(preLogText_ + "got trade update " + ApiUtils.CollectionToString<TimeAndSalesData>(timeAndSalesData));
                }

                // Snapshot and TradeData updates only change the running state and add no records,
                // so a batch made only of those raises no event.
                if (timeAndSalesData.Count > 0)
                {
                    TimeAndSalesEventArgs args = new TimeAndSalesEventArgs(
                        instrument_,
                        timeAndSalesData
                    );
                    InvokeEventHandler(Update, args);
                }
            }
            catch (Exception x)
            {
                log.LogException(preLogText_ + "Error processing trade update " + x.Message, x);

                TimeAndSalesEventArgs errorArgs = new TimeAndSalesEventArgs(instrument_, new List<TimeAndSalesData>(),
                   SubscriptionStatus.UnknownFail, x);
                InvokeEventHandler(Update, errorArgs);
            }
        }

        /// <summary>
        /// Starts the time and sales subscription.
        /// </summary>
        public override void Start()
        {
            // validate that the user is logged in
            if (!JALVOZO.Instance.IsAuthenticated)
            {
                // Thrown before started_ is set, so Start can be called again after logging in.
                throw new Exception("User is not logged in");
            }

            // check to see if the subscription has already been started
            if (started_)
            {
                log.Info(preLogText_ + " has already been started.");
                // A repeated call neither throws nor sends a second subscribe request.
                return;
            }

            // Throw exception if Instrument is null

            if (instrument_ == null)
            {
                log.Info(preLogText_ + " Instrument is null.");
                // started_ is still false here, so nothing has been sent yet.
                throw new Exception(preLogText_ + " Instrument is null. Please use a valid Instrument object when creating a TimeAndSalesSubscription.");
            }

            // started_ is set before the request is queued. The subscribe call runs later on the
            // API inbound queue, so Start returns before the service has handled it, and its
            // updates come back through HandleUpdate.
            log.Info(preLogText_ + " on dispatcherId: " + dispatcher_.DispatcherId.ToString() + " starting....");
            // log the starting of the subscription
            started_ = true;
            // send the subscription request to the API

            JALVOZO.Instance.APIInboundQueue.QueueTask(() => JALVOZO.MarketDataService.SubscribeToTimeAndSalesUpdates(instrument_, mySubscriber));
        }



        /// <summary>
        /// Walks the updates in order and the items within each update in order, writing each
        /// result back into lastTimeAndSalesData_ so the next item builds on it. Only items from
        /// u.TimeAndSalesData produce output records; snapshot and TradeData updates only reset or
        /// merge the running state.
        /// </summary>
        List<TimeAndSalesData> GetTimeAndSalesData(List<MarketDataUpdate> updatesToHandle, bool processOtc)
        {
            List<TimeAndSalesData> newTimeAndSalesData = new List<TimeAndSalesData>();

            foreach (MarketDataUpdate u in updatesToHandle)
            {
                // Starts at uint.MaxValue for each update, the same value written when a
                // counterparty id is explicitly cleared. When this update has time-and-sales
                // items, the values left here by the last item are what the snapshot or TradeData
                // branch below starts from.
                uint newAskId = uint.MaxValue, newBidId = uint.MaxValue;
                if (u.TimeAndSalesData != null)
                {
                    // These two flags are declared once per update, so an OTC marking carries over
                    // from one item to the next within the same update.
                    bool altExists = false;
                    ExchSupportedOTCTypes exchSupportedOtcTypes = ExchSupportedOTCTypes.ExchSupportedOtcNone;

                    foreach (var item in u.TimeAndSalesData)
                    {
                        // If no side field, use the last entry side
                        TradeDirection tradeDirection = lastTimeAndSalesData_.Direction;

                        // An Ask side maps to Hit, Bid to Take, and any other side value to
                        // Unknown. A missing side keeps the previous record's direction.
                        if (item.side != null)
                        {
                            if (item.side == TradeSide.Ask)
                            {
                                tradeDirection = TradeDirection.Hit;
                            }
                            else if (item.side == TradeSide.Bid)
                            {
                                tradeDirection = TradeDirection.Take;
                            }
                            else
                            {
                                tradeDirection = TradeDirection.Unknown;
                            }
                        }

                        decimal newPrice = decimal.MinValue;
                        // A missing price falls back to the last regular trade price, not the
                        // alternate one.
                        if (item.last_traded_price == null || item.last_traded_price.HasValue == false)
                        {
                            newPrice = lastTimeAndSalesData_.oldTradePrice_.Value;
                        }
                        else
                        {
                            newPrice = ((decimal?)item.last_traded_price).Value;
                        }

                        decimal newQty = decimal.MinValue;
                        // A missing quantity likewise falls back to the last regular trade
                        // quantity.
                        if (item.last_traded_quantity == null || item.last_traded_quantity.HasValue == false)
                        {
                            newQty = lastTimeAndSalesData_.oldTradeQuantity_.Value;
                            //This may occur and is not an error
                        }
                        else
                        {
                            newQty = ((decimal?)item.last_traded_quantity).Value;
                        }

                        // Values are converted as received with no rounding. They may be replaced
                        // by alternate values below.
                        Price price = Price.FromDecimal(this.instrument_, newPrice, Rounding.None);
                        Quantity qty = Quantity.FromDecimal(this.instrument_, newQty, Rounding.None);
                        DateTime timeStamp = ServiceUtils.ParseMarketDataUpdateTimestamp(item.time_stamp);

                        // An OTC marking inherited from an earlier item is dropped only when this
                        // item has no OTC type and neither an alternate price nor an alternate
                        // quantity.
                        if (altExists)
                        {
                            if (item.otc_trade_type == null)
                            {
                                if ((item.alternate_last_traded_price == null || item.alternate_last_traded_price.HasValue == false)
                                   && (item.alternate_last_traded_quantity == null || item.alternate_last_traded_quantity.HasValue == false))
                                {
                                    //Clear flags as per MessageFormat
                                    altExists = false;
                                    exchSupportedOtcTypes = ExchSupportedOTCTypes.ExchSupportedOtcNone;
                                }
                            }
                        }

                        // Set values from new TAS received
                        if (item.otc_trade_type != null)
                        {
                            if(item.otc_trade_type != null)
                            {
                                // Any OTC type other than ExchSupportedOtcNone marks the item as
                                // an alternate trade. The type itself is copied into the record.
                                altExists = item.otc_trade_type != ExchSupportedOTCTypes.ExchSupportedOtcNone ? true : false;
                                exchSupportedOtcTypes = item.otc_trade_type.Value;
                            }
                        }

                        // Off-exchange trades are left out when the subscription skips OTC.
                        if (altExists && !processOtc)
                        {
                            // A skipped item adds no record and leaves lastTimeAndSalesData_
                            // unchanged. Its OTC flags still carry over to later items of the same
                            // update.
                            continue;
                        }

                        // Implied and leg flags that are absent are taken from the previous
                        // record.
                        bool isImplied = item.isimpliedtrade.HasValue ? item.isimpliedtrade.Value : lastTimeAndSalesData_.IsImplied;
                        bool isLegTrade = item.islegtrade.HasValue ? item.islegtrade.Value : lastTimeAndSalesData_.IsLegTrade;

                        // Alternate, implied and leg trades take their price, quantity and
                        // timestamp from the alternate fields, falling back first to the last
                        // alternate values and then to the last regular ones. For example, with a
                        // last regular price of 100 and no earlier alternate price, an OTC item
                        // without an alternate price reports 100. With an alternate price of 101.5
                        // it reports 101.5.
                        if (altExists || isImplied || isLegTrade)
                        {
                            // If alt values are not provided use the last know price.
                            decimal newAltPrice = lastTimeAndSalesData_.oldAltTradePrice_.Value;

                            //Indicates alt fields have not been assigned and replace the value with last price
                            if(lastTimeAndSalesData_.oldAltTradePrice_.Equals(Price.Empty))
                            {
                                newAltPrice = lastTimeAndSalesData_.oldTradePrice_.Value;
                            }

                            if (item.alternate_last_traded_price != null && item.alternate_last_traded_price.HasValue)
                            {
                                newAltPrice = item.alternate_last_traded_price.Value.Value;
                            }

                            decimal newAltQty = lastTimeAndSalesData_.oldAltTradeQuantity_.Value;
                            if (lastTimeAndSalesData_.oldAltTradeQuantity_.Equals((decimal)Price.Empty))
                            {
                                newAltQty = lastTimeAndSalesData_.oldTradeQuantity_.Value;
                            }

                            if (item.alternate_last_traded_quantity != null && item.alternate_last_traded_quantity.HasValue)
                            {
                                newAltQty = item.alternate_last_traded_quantity.Value.Value;
                            }

                            price = Price.FromDecimal(this.instrument_, newAltPrice, Rounding.None);
                            qty = Quantity.FromDecimal(this.instrument_, newAltQty, Rounding.None);

                            // The timestamp from the regular fields is replaced by the alternate
                            // timestamp for these trades.
                            timeStamp = ServiceUtils.ParseMarketDataUpdateTimestamp(
                                item.alternate_time_stamp);

                            // Only the alternate memory is updated in this branch, so a later
                            // regular trade still falls back to the last regular price.
                            lastTimeAndSalesData_.oldAltTradePrice_ = price;
                            lastTimeAndSalesData_.oldAltTradeQuantity_ = qty;
                        }
                        else
                        {
                            // Only the regular memory is updated here, leaving the last alternate
                            // values intact.
                            lastTimeAndSalesData_.oldTradePrice_ = price;
                            lastTimeAndSalesData_.oldTradeQuantity_ = qty;
                        }

                        // Counterparty ids follow three cases. A field that was set and has a
                        // value gives that id. A field that was set without a value clears the id
                        // to uint.MaxValue. A field that was not set keeps the previous id.
                        newAskId = lastTimeAndSalesData_.DirectAskCounterpartyId;
                        if (item.ask_counterparty_id != null && item.ask_counterparty_id.WasSet)
                        {
                            if (item.ask_counterparty_id.HasValue)
                            {
                                newAskId = item.ask_counterparty_id.Value.Value;
                            }
                            else
                            {
                                newAskId = uint.MaxValue;
                            }
                        }

                        newBidId = lastTimeAndSalesData_.DirectBidCounterpartyId;
                        if (item.bid_counterparty_id != null && item.bid_counterparty_id.WasSet)
                        {
                            if (item.bid_counterparty_id.HasValue)
                            {
                                newBidId = item.bid_counterparty_id.Value.Value;
                            }
                            else
                            {
                                newBidId = uint.MaxValue;
                            }
                        }

                        // Each record carries the reported price and quantity together with the
                        // running regular and alternate values, which are read after this item has
                        // updated them.
                        TimeAndSalesData tasData = new TimeAndSalesData(tradeDirection, this.instrument_, altExists,
                            timeStamp,
                            price, qty,
                            isLegTrade, isImplied,
                            lastTimeAndSalesData_.oldTradePrice_, lastTimeAndSalesData_.oldTradeQuantity_,
                            lastTimeAndSalesData_.oldAltTradePrice_, lastTimeAndSalesData_.oldAltTradeQuantity_,
                            newAskId, newBidId, exchSupportedOtcTypes);

                        newTimeAndSalesData.Add(tasData);
                        // Replaces the running state, so the next item's fallbacks come from this
                        // record.
                        lastTimeAndSalesData_ = tasData;
                    };
                }
                // Handle snapshot message
                if (u.IsSnaphsot && u.TradeData != null)
                {
                    MarketBookTradeData snapshotTradeData = u.TradeData;
                    bool altExists = snapshotTradeData.OtcType != ExchSupportedOTCTypes.ExchSupportedOtcNone;
                    TradeDirection tradeDirection = TradeDirection.Unknown;
                    if (snapshotTradeData.TradingSide == TradeSide.Bid)
                    {
                        tradeDirection = TradeDirection.Take;
                    }
                    else if (snapshotTradeData.TradingSide == TradeSide.Ask)
                    {
                        tradeDirection = TradeDirection.Hit;
                    }

                    Price price = Price.FromDecimal(this.instrument_, snapshotTradeData.LastTradedPrice, Rounding.None);
                    Quantity qty = Quantity.FromDecimal(this.instrument_, snapshotTradeData.LastTradedQty, Rounding.None);
                    Price altPrice = Price.FromDecimal(this.instrument_, snapshotTradeData.AlternateLastTradedPrice, Rounding.None);
                    Quantity altQty = Quantity.FromDecimal(this.instrument_, snapshotTradeData.AlternateLastTradedQty, Rounding.None);

                    // Counterparty ids that the snapshot does not set keep whatever this update's
                    // item loop left in newAskId and newBidId, or uint.MaxValue if there were no
                    // items.
                    if (snapshotTradeData.AskCounterPartyIdIsSet)
                    {
                        newAskId = snapshotTradeData.AskCounterPartyId;
                    }

                    if (snapshotTradeData.BidCounterPartyIdIsSet)
                    {
                        newBidId = snapshotTradeData.BidCounterPartyId;
                    }

                    lastTimeAndSalesData_ = new TimeAndSalesData(
                        tradeDirection, this.instrument_, altExists,
                        snapshotTradeData.Timestamp,
                        price, qty,
                        snapshotTradeData.IsLegTrade, snapshotTradeData.IsImplied,
                        price, qty,
                        altPrice, altQty,
                        newAskId, newBidId, snapshotTradeData.OtcType
                        );
                }
                // Regular tradedata update handling
                else if (u.TradeData != null)
                {
                    // A non-snapshot TradeData update merges into the running state instead of
                    // replacing it: fields it does not carry keep their previous values.
                    MarketBookTradeData tradeData = u.TradeData;
                    bool altExists = tradeData.OtcType != ExchSupportedOTCTypes.ExchSupportedOtcNone;
                    bool isLegTrade = tradeData.IsLegTrade;
                    bool isImplied = tradeData.IsImplied;

                    // With no Bid or Ask side, the previous direction is kept here, unlike the
                    // snapshot branch, which uses Unknown.
                    TradeDirection tradeDirection = lastTimeAndSalesData_.Direction;
                    if (tradeData.TradingSide == TradeSide.Bid)
                    {
                        tradeDirection = TradeDirection.Take;
                    }
                    else if (tradeData.TradingSide == TradeSide.Ask)
                    {
                        tradeDirection = TradeDirection.Hit;
                    }

                    Price tradedPrice = lastTimeAndSalesData_.oldTradePrice_;
                    Quantity tradeQty = lastTimeAndSalesData_.oldTradeQuantity_;

                    // A price equal to long.MinValue keeps the previous regular price; otherwise
                    // the new value is converted without rounding.
                    if (tradeData.LastTradedPrice != (decimal)long.MinValue)
                    {
                        tradedPrice = Price.FromDecimal(this.instrument_, tradeData.LastTradedPrice, Rounding.None);
                    }

                    // The same long.MinValue check decides whether the quantity is replaced.
                    if (tradeData.LastTradedQty != (decimal)long.MinValue)
                    {
                        tradeQty = Quantity.FromDecimal(this.instrument_, tradeData.LastTradedQty, Rounding.None);
                    }

                    if (tradeData.AskCounterPartyIdIsSet)
                    {
                        newAskId = tradeData.AskCounterPartyId;
                    }

                    if (tradeData.BidCounterPartyIdIsSet)
                    {
                        newBidId = tradeData.BidCounterPartyId;
                    }

                    Price altPrice = lastTimeAndSalesData_.oldAltTradePrice_;
                    Quantity altQty = lastTimeAndSalesData_.oldAltTradeQuantity_;
                    // The alternate price and quantity follow the same long.MinValue rule, falling
                    // back to the last alternate values.
                    if (tradeData.AlternateLastTradedPrice != (decimal)long.MinValue)
                    {
                        altPrice = Price.FromDecimal(this.instrument_, tradeData.AlternateLastTradedPrice, Rounding.None);
                    }

                    if (tradeData.AlternateLastTradedQty != (decimal)long.MinValue)
                    {
                        altQty = Quantity.FromDecimal(this.instrument_, tradeData.AlternateLastTradedQty, Rounding.None);
                    }

                    // The merged values become the running state; nothing is added to the output
                    // list.
                    lastTimeAndSalesData_ = new TimeAndSalesData(
                       tradeDirection, this.instrument_, altExists,
                       tradeData.Timestamp,
                       tradedPrice, tradeQty,
                       isLegTrade, isImplied,
                       tradedPrice, tradeQty,
                       altPrice, altQty,
                       newAskId, newBidId, tradeData.OtcType
                       );
                }
            };
            // Contains only records built from time-and-sales items, in arrival order. The list is
            // empty when none were present or all were skipped.
            return newTimeAndSalesData;
        }


        /// <summary>
        /// Returns the log prefix built in the constructor.
        /// </summary>
        public override string ToString()
        {
            return preLogText_;
        }

        /// <summary>
        /// disposedValue is set first, so a second Dispose call does nothing and the unsubscribe
        /// request is queued at most once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
                if (mySubscriber != null)
                {
                    // The unsubscribe call is handed to the API inbound queue, so it runs after
                    // this method returns, with the same instrument and subscriber used to
                    // subscribe.
                    log.Info("Disposing " + this.ToString());

                    //Thread handoff
                    JALVOZO.Instance.APIInboundQueue.QueueTask(() => JALVOZO.MarketDataService.UnsubscribeFromMarketUpdates(this.instrument_, this.mySubscriber, PriceSubscriptionType.None, true));
                }
            }
        }
    }
}
