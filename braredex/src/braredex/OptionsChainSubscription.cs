/*
 * Watches the inside market and the greeks of an option chain's strikes within a price range. The
 * constructor resolves the strike instruments. Start builds one market data cache and one greek
 * cache per instrument and queues one market data subscription for each, and the first snapshot
 * then queues a single greek subscription for the whole range. Updates arrive on other threads,
 * are batched under a lock, and are drained by a dispatcher task. That task feeds the caches and
 * raises FieldsUpdated with a new Fields object naming the instruments that changed. Dispose stops
 * both feeds and makes later updates be dropped.
 */
using System;
using System.Collections.Generic;
using braredex.subscription;
using braredex.util;
using braredex.messages.options;
using System.Linq;
using System.Collections.Concurrent;

namespace braredex {
    public class OptionsChainSubscription : Subscription {

        static protected readonly CatLogger log = new CatLogger("GrkSub");
        private string preLogText_ = "GreekSub";

        /// <summary>
        /// Set by the first Start that passes its checks and never cleared, so any later Start only
        /// logs.
        /// </summary>
        private bool started_ = false;

        protected Dictionary<ulong, Instrument> instruments_;
        /// <summary>
        /// Null until Start fills it from the first instrument's caches, with market data field ids
        /// first and greek field ids after them.
        /// </summary>
        protected FieldId[] validFieldIds_ = null;


        private PriceSubscriptionSettings settings_ = PriceSubscriptionSettings.CreateDefaultSettings();


        private OptionsChainSubscriptionFields subscriptionGreeks_;
        private QueryDataResponse pendingGreekResponse_ = null;
        
        private Dictionary<ulong, PriceSubscription> priceSubscriptions_ = new Dictionary<ulong, PriceSubscription>();
        /// <summary>
        /// Both caches are keyed by instrument id, written in Start, read on the dispatcher, and
        /// handed to every Fields object built here.
        /// </summary>
        private IDictionary<ulong, InstrumentMarketDataCache> marketDataCache_ = new ConcurrentDictionary<ulong, InstrumentMarketDataCache>();
        private IDictionary<ulong, InstrumentGreekDataCache> greeksCache_ = new ConcurrentDictionary<ulong, InstrumentGreekDataCache>();
        
        /// <summary>
        /// Scratch set shared by processUpdate and processGreekUpdate and cleared at the start of
        /// each pass. Both of those run as dispatcher actions.
        /// </summary>
        protected HashSet<ulong> changedInstrumentIds_ = new HashSet<ulong>();

        public event EventHandler<OptionsChainEventArgs> FieldsUpdated;

        private object lockUpdates_ = new object();
        /// <summary>
        /// Incremental updates per instrument, waiting for the dispatcher. The whole dictionary is
        /// swapped out under lockUpdates_ when a pass begins.
        /// </summary>
        private Dictionary<ulong, List<MarketDataUpdate>> pendingUpdates_ = new Dictionary<ulong, List<MarketDataUpdate>>();
        private readonly ISubscriber<MarketDataUpdate> mySubscriber;
        private readonly ISubscriber<QueryDataResponse> myGreekSubscriber;
        
        private object lockGreekUpdates_ = new object();
        /// <summary>
        /// Set on the first snapshot so the greek subscription is requested only once. Dispose
        /// reads it to decide whether to unsubscribe from greeks.
        /// </summary>
        private bool greeksSubscribed_ = false;

        private MarketId mrkId_;
        private string product_;
        private string term_;
        private decimal startStrike_;
        private decimal endStrike_;

        /// <summary>
        /// The strike range in the instrument's display format, used for both the greek subscribe
        /// and unsubscribe calls. Both stay empty when no instrument was found.
        /// </summary>
        private string formattedStartStrike_ = String.Empty;
        private string formattedEndStrike_ = String.Empty;

        internal override void LogException(Exception x) {
            log.LogException("User handler threw an exception. ", x);
        }

        public OptionsChainSubscription(
                MarketId mrkId, string product, string term, 
                decimal startStrike, decimal endStrike,
                Dispatcher dispatcher)
                    :base(dispatcher) {
            if (dispatcher == null) {
                throw new Exception("must construct with a valid dispatcher");
            }

            mrkId_ = mrkId;
            product_ = product;
            term_ = term;
            startStrike_ = startStrike;
            endStrike_ = endStrike;

            ProductDataService.ReturnCode rc;
            instruments_ = JALVOZO.PDSService.GetStrikesForProductAndTerm(mrkId, product, term, startStrike, endStrike, false, out rc);

            // Determine the display strikes. Duplicated here to avoid waiting to be subscribed before retrieviog data
            if (instruments_.Count > 0) {
                Instrument inst = instruments_.First().Value;
                // The first instrument's display factor and price format stand for every strike.
                // Example: with no rounding, a start strike of 4500 and a display factor of 0.01
                // give Price.FromDecimal the value 450000.
                formattedStartStrike_ = Price.FromDecimal(inst, startStrike_ / (decimal)inst.InstrumentDetails.DisplayFactor, Rounding.None).ToString();
                formattedEndStrike_ = Price.FromDecimal(inst, endStrike_ / (decimal)inst.InstrumentDetails.DisplayFactor, Rounding.None).ToString();
            }

            mySubscriber = new ISubscriber<MarketDataUpdate>(HandleUpdate);
            myGreekSubscriber = new ISubscriber<QueryDataResponse>(HandleGreekUpdate);
            // Log prefix built from the base Id, the product, the term and the raw strikes. It is
            // also what ToString returns.
            preLogText_ = "GRK" + this.Id + "_" + product + "_" + term + " " + startStrike.ToString() + "-" + endStrike.ToString();
        }

        
        /// <summary>
        /// Null until a pass builds one. Each market data pass, greek pass, failure status or empty
        /// start replaces it with a new object.
        /// </summary>
        public OptionsChainSubscriptionFields Fields {
            get { return subscriptionGreeks_; }
        }

        /// <summary>
        /// Everything is dropped after dispose. Status messages go straight to the dispatcher, and
        /// all other updates are batched.
        /// </summary>
        internal void HandleUpdate(MarketDataUpdate update) {
            if (disposedValue) return;            

            if (update.IsStatusMsg) {
                dispatcher_.DispatchAction(() => {
                    processStatus(update);
                });

                return;
            }

            // Whichever instrument's snapshot comes first triggers the single greek request,
            // queued on the inbound queue with the formatted strike range.
            if (update.IsSnaphsot && !greeksSubscribed_) {
                greeksSubscribed_ = true;
                JALVOZO.Instance.APIInboundQueue.QueueTask(() => {
                    JALVOZO.OptionsDataService.SubscribeToGreeks(mrkId_, product_, term_, formattedStartStrike_, formattedEndStrike_, myGreekSubscriber);
                });
            }

            bool createTask = false;
            lock (lockUpdates_) {
                List<MarketDataUpdate> updates;
                // A new list and a new dispatcher task are made only when the instrument has
                // nothing pending or the update is a snapshot; a snapshot discards that
                // instrument's pending increments. Example: U1 and U2 for one instrument share one
                // list and one task. A snapshot S arriving before the drain replaces them with [S]
                // and queues a second task, which later finds nothing and returns.
                if (!pendingUpdates_.TryGetValue(update.InstrumentId, out updates) || 
                        update.IsSnaphsot) {
                    updates = new List<MarketDataUpdate>();
                    pendingUpdates_[update.InstrumentId] = updates;
                    createTask = true;
                }
                updates.Add(update);
            }
            if (createTask) {
                dispatcher_.DispatchAction(() => {
                    processUpdate();
                });
            }
        }

        /// <summary>
        /// Swaps the pending dictionary out under the lock, so the lock is held only briefly and
        /// updates arriving mid-pass start a fresh batch with its own task.
        /// </summary>
        private void processUpdate() {
            Dictionary<ulong, List<MarketDataUpdate>> processingUpdates = null;
            lock (lockUpdates_) {
                processingUpdates = pendingUpdates_;
                pendingUpdates_ = new Dictionary<ulong, List<MarketDataUpdate>>();
            }

            if (processingUpdates.Count == 0) {
                return;
            }

            if (log.IsDebugEnabled) {
                foreach (var kvp in processingUpdates) {
                    log.Debug(preLogText_ + "got market update " + kvp);
                }
            }

            OptionsChainEventArgs args;
            changedInstrumentIds_.Clear();

            foreach (var kvp in processingUpdates) {
                var updates = kvp.Value;
                try {
                    InstrumentMarketDataCache mdCache = null;
                    marketDataCache_.TryGetValue(kvp.Key, out mdCache);
                    // Applies the instrument's whole batch as inside-market data. Only instruments
                    // whose cache reports changed fields go into the event.
                    mdCache.HandleUpdate(updates, PriceSubscriptionType.InsideMarket);

                    if (!mdCache.HasChangedFields) {
                        continue;
                    }
                    changedInstrumentIds_.Add(kvp.Key);

                    InstrumentGreekDataCache gdCache = null;
                    this.greeksCache_.TryGetValue(kvp.Key, out gdCache);
                } catch (Exception ex) {
                    log.LogException(preLogText_ + "Error processing market update " + ex.Message, ex);
                    args = new OptionsChainEventArgs(null, new AsyncOperationError(ex), SubscriptionStatus.UnknownFail);
                    this.InvokeEventHandler(FieldsUpdated, args);
                }
            }

            // One event per pass names every changed instrument and is tagged as market data. The
            // array is new each pass, unlike the set, which the next pass clears.
            if (changedInstrumentIds_.Count > 0) {
                ulong[] lst = new ulong[this.changedInstrumentIds_.Count];
                int i = 0;
                foreach (var tmp in this.changedInstrumentIds_) {
                    lst[i++] = tmp;
                }

                subscriptionGreeks_ = new OptionsChainSubscriptionFields(marketDataCache_, greeksCache_, lst, validFieldIds_, this, UpdateDataType.MarketData);

                args = new OptionsChainEventArgs(this.Fields, null, SubscriptionStatus.Ok);
                this.InvokeEventHandler(FieldsUpdated, args);
            }
        }

        /// <summary>
        /// Only the four failure statuses are acted on; all others are ignored. The warning adds
        /// advice chosen by status, and for two of the statuses by environment or SDK mode. Fields
        /// is then reset to an empty object, and FieldsUpdated carries the message as an error.
        /// </summary>
        private void processStatus(MarketDataUpdate status) {
            switch (status.Status) {
                case SubscriptionStatus.UnknownFail:
                case SubscriptionStatus.NeedsMarketdataAgreement:
                case SubscriptionStatus.NoEntitlement:
                case SubscriptionStatus.SubscriptionLimitExceeded:
                    try {
                        string msg = preLogText_ + "failed. Status:" + status.Status.ToString();
                        if (status.Status == SubscriptionStatus.SubscriptionLimitExceeded) {
                            if (JALVOZO.Instance.Options.Environment == ServiceEnvironment.UatCert) {
                                msg += " Exceeded price subscription limit. The UAT environment only supports a limited number price subscriptions";
                            }
                            else {
                                msg += " Exceeded price subscription limit. Consider a higher usage plan.";
                            }
                        } else if (status.Status == SubscriptionStatus.NoEntitlement) {
                            if (JALVOZO.Instance.Options.Mode ==  JALVOZOOptions.SDKMode.Client) {
                                msg += " This user is not permitted to see this data. Please check the SDK Client Market Data settings for this exchange in TT Setup.";
                            }
                            else {
                                msg += " This user is not permitted to see this data. Please check the FIX and SDK Server Market Data settings for this exchange in TT Setup.";
                            }
                        } else if (status.Status == SubscriptionStatus.NeedsMarketdataAgreement) {
                            msg += " This user needs to sign a market data agreement for this exchange in TT Setup.";
                        }
                        log.Warning(msg);

                        subscriptionGreeks_ = new OptionsChainSubscriptionFields(marketDataCache_, greeksCache_, new ulong[0], new FieldId[0], this, UpdateDataType.NotSet);

                        var args = new OptionsChainEventArgs(null, new AsyncOperationError(new Exception(msg)), status.Status);
                        this.InvokeEventHandler(FieldsUpdated, args);
                    } catch (Exception ex) {
                        log.LogException(preLogText_ + "Error in user space: " + ex.Message, ex);
                    }
                    break;
            }
        }

        internal void HandleGreekUpdate(QueryDataResponse update) {
            if (disposedValue) return;

            if (log.IsDebugEnabled) {
                log.Debug("got QueryDataResponse update");
            }

            bool createTask = false;

            // Responses arriving before the dispatcher drains the pending one are merged into it,
            // in order, as a new response (the one given is shared with other subscribers).
            lock (lockGreekUpdates_) {
                // Only the call that fills an empty slot queues a task, so at most one greek drain
                // is pending at a time. Merged responses are marked as a chain.
                if (pendingGreekResponse_ == null) {
                    pendingGreekResponse_ = update;
                    createTask = true;
                }
                else
                    pendingGreekResponse_ = new QueryDataResponse { instrument_list = pendingGreekResponse_.instrument_list.Concat(update.instrument_list).ToArray(), is_chain = true };
            }

            if (createTask) {
                dispatcher_.DispatchAction(() => {
                    processGreekUpdate();
                });
            }
        }

        /// <summary>
        /// Takes and clears the pending response under the lock. A null response or an empty list
        /// ends the pass without touching Fields.
        /// </summary>
        private void processGreekUpdate() {
            QueryDataResponse processingResponse = null;
            lock (lockGreekUpdates_) {
                processingResponse = pendingGreekResponse_;
                pendingGreekResponse_ = null;
            }
            if (processingResponse == null) {
                return;
            }
            if (processingResponse.instrument_list.Length == 0) {
                return;
            }

            if (log.IsDebugEnabled) {
                log.Debug(preLogText_ + "got greek update " + processingResponse);
            }

            changedInstrumentIds_.Clear();

            foreach (GreekData greek in processingResponse.instrument_list) {
                // The id arrives as text and is parsed outside the try, so a non-numeric id throws
                // out of this dispatcher action instead of raising FieldsUpdated.
                ulong kvpKey = ulong.Parse(greek.instrument_id);

                try {
                    InstrumentGreekDataCache gdCache = null;
                    // Ids with no greek cache are skipped without any event.
                    if (greeksCache_.TryGetValue(kvpKey, out gdCache)) {
                        GreekDataUpdate gdUpdate = new GreekDataUpdate(greek);
                        gdCache.HandleUpdate(gdUpdate.GreekData);

                        if (!gdCache.HasChangedFields) {
                            continue;
                        }

                        changedInstrumentIds_.Add(kvpKey);
                    }
                } catch (Exception ex) {
                    log.LogException(preLogText_ + "Error processing market update " + ex.Message, ex);
                    var args = new OptionsChainEventArgs(null, new AsyncOperationError(ex), SubscriptionStatus.UnknownFail);
                    this.InvokeEventHandler(FieldsUpdated, args);
                }
            }

            if (changedInstrumentIds_.Count > 0) {
                ulong[] lst = new ulong[this.changedInstrumentIds_.Count];
                int i = 0;
                foreach (var tmp in this.changedInstrumentIds_) {
                    lst[i++] = tmp;
                }

                // Same event shape as a market data pass, but tagged as greek data.
                subscriptionGreeks_ = new OptionsChainSubscriptionFields(marketDataCache_, greeksCache_, lst, validFieldIds_, this, UpdateDataType.GreekData);

                var args = new OptionsChainEventArgs(this.Fields, null, SubscriptionStatus.Ok);
                this.InvokeEventHandler(FieldsUpdated, args);
            }

        }

        /// <summary>
        /// Precondition failures throw instead of being logged. These checks run before the
        /// started_ test, so calling Start again after dispose throws rather than logging.
        /// </summary>
        public override void Start() {
            if (JALVOZO.Instance == null) {
                throw new Exception("TTSDK is not created and running.");
            } else if (!JALVOZO.Instance.IsAuthenticated) {
                throw new Exception(preLogText_ + "User is not logged in.");
            } else if (dispatcher_ == null) {
                throw new Exception(preLogText_ + "Dispatcher cannot be null.");
            } else if (this.disposedValue) {
                throw new Exception(preLogText_ + "object is disposed");
            }

            // When there is no options service, Start throws if options are disabled or the user
            // lacks permission. If both are fine, Start continues.
            if (JALVOZO.OptionsService == null) {
                if (!JALVOZO.Instance.Options.EnableOptions) {
                    throw new Exception(preLogText_ + "Option greeks were not enabled when the SDK was initialized. Please set JALVOZOOptions.EnableOptions to true.");
                }
                else if (!JALVOZO.Instance.UserManager.AdvancedOptionsPermitted) {
                    throw new Exception(preLogText_ + "Option greeks are not allowed for this user. Please enabled Advanced Options in TT Setup.");
                }
            }

            if (started_) {
                log.Info(preLogText_ + " has already been started.");
                return;
            }

            log.Info(preLogText_ + "on dispatcherId: " + dispatcher_.DispatcherId.ToString() + "starting for " + this.instruments_.Count.ToString() + " instruments....");
            started_ = true;

            // With no strikes in the range, an empty Fields object and an InvalidId error are
            // raised straight from Start, not through the dispatcher.
            if (this.instruments_.Count == 0) {
                subscriptionGreeks_ = new OptionsChainSubscriptionFields(marketDataCache_, greeksCache_, new ulong[0], new FieldId[0], this, UpdateDataType.NotSet);
                var args = new OptionsChainEventArgs(null, new AsyncOperationError(new Exception("No instruments found")), SubscriptionStatus.InvalidId);
                this.InvokeEventHandler(FieldsUpdated, args);
                return;
            }


            // Start price subscription. 
            var settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket, Int32.MaxValue);
            foreach (KeyValuePair<ulong, Instrument> kvp in this.instruments_) {
                // This object contains the stateful data that we've received for this price subscription 
                var sub = new PriceSubscription(kvp.Value, dispatcher_);
                sub.Settings = settings;

                var mdPriceSubscription = new InstrumentMarketDataCache(sub, kvp.Value);
                var gdGreekSubscription = new InstrumentGreekDataCache(kvp.Value, true);

                // Just get the fieldids from the first object
                if (validFieldIds_ == null) {
                    // Example: 4 market data ids and 2 greek ids give a 6-slot array, with the
                    // greek ids at indexes 4 and 5.
                    FieldId[] dataIds1 = mdPriceSubscription.GetValidFieldIds();
                    FieldId[] dataIds2 = gdGreekSubscription.GetValidFieldIds();
                    validFieldIds_ = new FieldId[dataIds1.Length + dataIds2.Length];
                    Array.Copy(dataIds1, validFieldIds_, dataIds1.Length);
                    Array.Copy(dataIds2, 0, validFieldIds_, dataIds1.Length, dataIds2.Length);
                }


                // processUpdate looks caches up by each update's InstrumentId, so these keys must
                // match it. The caches are stored before the subscription is queued.
                this.marketDataCache_[kvp.Value.InstrumentDetails.Id] = mdPriceSubscription;
                this.greeksCache_[kvp.Value.InstrumentDetails.Id] = gdGreekSubscription;

                // Each foreach iteration has its own kvp, so every queued task subscribes its own
                // instrument.
                JALVOZO.Instance.APIInboundQueue.QueueTask(() => {
                    JALVOZO.MarketDataService.SubscribeToMarketUpdates(kvp.Value, mySubscriber, settings, false);
                });
            }
        }

        public override string ToString() {
            return preLogText_;
        }

        #region IDisposable Support

        /// <summary>
        /// disposedValue is set first so both update handlers drop anything that arrives during
        /// unsubscription. Market data is unsubscribed for every instrument whatever the value of
        /// disposing, and greeks only if they were requested.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (!disposedValue) {
                disposedValue = true;
                if (mySubscriber != null) {
                    log.Info("Disposing " + ToString());

                    foreach (var kvp in this.instruments_) {
                        JALVOZO.MarketDataService.UnsubscribeFromMarketUpdates(kvp.Value, mySubscriber, PriceSubscriptionType.InsideMarket, false);
                    }

                    if (greeksSubscribed_) {
                        JALVOZO.OptionsDataService.UnsubscribeFromGreekUpdates(mrkId_, product_, term_, formattedStartStrike_, formattedEndStrike_, myGreekSubscriber);
                    }
                }
            }
        }
        #endregion
    }
}
