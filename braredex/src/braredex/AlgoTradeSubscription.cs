/*
 * Extends a trade subscription with an algo-specific filter and relays that algo's side-channel
 * messages as ExportValuesUpdated and AlertsFired events. When the base reports an order added or
 * deleted, a task queued on the API inbound queue starts or stops that order's side-channel
 * subscription with the execution service. SubscribeToAlgoSideChannelEvents registers HandleUpdate
 * with the shared subscription manager under the algo's id. Once that registration succeeds, it
 * replays the execution book's latest export and alert snapshots for this algo. HandleUpdate turns
 * wire ids into the names defined in the algo's info before raising events through the dispatcher,
 * and Dispose drops the side-channel subscriber before handing off to the base.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using braredex.subscription;
using braredex.messages.algo_server;

namespace braredex
{
    /// <summary>
    /// AlgoTradeSubscription will bring in trades that are related to TradeSubscriptionAlgoFilter
    /// and will send callbacks with either or new trade or updates to an old trade.
    /// </summary>
	public class AlgoTradeSubscription : TradeSubscription
    {
        /// <summary>
        /// The algo whose id keys the trade filter, the side-channel subscription and the snapshot
        /// matching, and whose AlgoInfo definitions map incoming guids to names.
        /// </summary>
        internal Algo algo_;
        /// <summary>
        /// Assigned only by SubscribeToAlgoSideChannelEvents, so it stays null if that never runs;
        /// Dispose checks for null before unsubscribing.
        /// </summary>
        private ISubscriber<AlgoSideChannelData> mySubscriber_;

        /// <summary>
        /// Within this class it is taken only around the snapshot replay in
        /// SubscribeToAlgoSideChannelEvents.
        /// </summary>
        private object lock_ = new object();

        /// <summary>
        /// Emitted whenever a new version of the algo exports are received or change.
        /// </summary>
        public event EventHandler<ExportValuesUpdatedEventArgs> ExportValuesUpdated;

        /// <summary>
        /// Emitted whenever algo alerts are fired.
        /// </summary>
        public event EventHandler<AlertsFiredEventArgs> AlertsFired;

        /// <summary>
        /// AlgoTradeSubscription Constructor
        /// </summary>
        /// <param name="dispatcher">The dispatcher for the subscription</param>
        /// <param name="algo">The algo to subscribe to</param>
        public AlgoTradeSubscription(Dispatcher dispatcher, Algo algo)
            : base(dispatcher, false)
        {
           
            // The filter label is "tsAlgo-" plus the algo name, so an algo named Foo gives
            // "tsAlgo-Foo"; this constructor always passes false for ownOrdersOnly to the base.
            TradeSubscriptionAlgoFilter algoFilter = new TradeSubscriptionAlgoFilter(algo.Id, false, "tsAlgo-" + algo.Name);

            filter_ = (TradeSubscriptionFilter)algoFilter;
            algo_ = algo;
        }
        /// <summary>
        /// ATS Constructor with ownOrdersOnly parameter
        /// </summary>
        /// <param name="dispatcher">The dispatcher for the price subscription</param>
        /// <param name="algo">The algo to subscribe to</param>
        /// <param name="ownOrdersOnly">Determines whether this subscription will close when the session that started it goes away</param>
        public AlgoTradeSubscription(Dispatcher dispatcher, Algo algo, bool ownOrdersOnly)
            : base(dispatcher, ownOrdersOnly)
        {
            // Same setup as the other constructor, differing only in forwarding ownOrdersOnly to
            // the base.
            TradeSubscriptionAlgoFilter algoFilter = new TradeSubscriptionAlgoFilter(algo.Id, false, "tsAlgo-" + algo.Name);
            filter_ = algoFilter;
            algo_ = algo;
            
        }

        protected override void InnerProcessOrderAdded(Order order)
        {
            // The start is queued rather than run inline, and ExecutionService is checked inside
            // the task because it is read when the task runs, not when the order is added.
            JALVOZO.Instance.APIInboundQueue.QueueTask(
                  () => {
                      if (JALVOZO.ExecutionService != null)
                      {
                            JALVOZO.ExecutionService.StartAlgoSideChannelSubscription(order);
                      }

                  }
                  );
        }

        protected override void InnerProcessOrderDeleted(Order deletedOrder, Order oldOrder)
        {
            // Mirrors InnerProcessOrderAdded, stopping the side channel for the deleted order with
            // the same deferred null check.
            JALVOZO.Instance.APIInboundQueue.QueueTask(
                 () => {
                     if (JALVOZO.ExecutionService != null)
                     {
                         JALVOZO.ExecutionService.StopAlgoSideChannelSubscription(deletedOrder);
                     }

                 }
                 );
        }

        /// <summary>
        /// A message carrying export values takes the first branch; any message without them is
        /// handled as alerts.
        /// </summary>
        internal virtual void HandleUpdate(AlgoSideChannelData data)
        {
            if(log.IsDebugEnabled) { log.Debug("Handling algoSideChannel export Values : "); }

            messages.algo_server.ExportValues exportValuesData = data.message_.export_values;

            if (exportValuesData != null)
            {
                Dictionary<string, object> exportValues = new Dictionary<string, object>();

                // Each incoming value is matched against every export definition by guid, so the
                // cost grows with both counts.
                foreach (messages.algo_server.ExportValue e in exportValuesData.content)
                {
                    foreach (ExportValue ev in algo_.AlgoInfo.ExportValues)
                    {
                        if (ev.guid_.Equals(e.id))
                        {
                            // Only the first non-null typed field is kept, checked in the order
                            // double, bool, int32, string, timestamp; a value with v_double 1.5
                            // and v_int32 3 is stored as the double 1.5.
                            if (e.v_double != null)
                            {
                                // Indexer assignment means a later incoming value mapping to the
                                // same name overwrites an earlier one.
                                exportValues[ev.name_] = Convert.ToDouble(e.v_double.Value);
                                break;
                            }

                            if (e.v_bool != null)
                            {
                                exportValues[ev.name_] = Convert.ToBoolean(e.v_bool.Value);
                                break;
                            }

                            if (e.v_int32 != null)
                            {
                                exportValues[ev.name_] = Convert.ToInt32(e.v_int32.Value);
                                break;
                            }

                            if (e.v_string != null)
                            {
                                exportValues[ev.name_] = Convert.ToString(e.v_string.Value);
                                break;
                            }

                            if (e.v_timestamp != null)
                            {
                                exportValues[ev.name_] = Convert.ToUInt32(e.v_timestamp.Value);
                            }
                            // The break runs on the first guid match even when every typed field
                            // is null, so such a value leaves its name out of the dictionary.
                            break;
                        }
                    }
                }

                // String.Empty and ulong.MaxValue are passed as the fallbacks for a missing order
                // id and account id.
                ExportValuesUpdatedEventArgs args = new ExportValuesUpdatedEventArgs(algo_, exportValues,
                                                        ServiceUtils.s(data.message_.order_id, String.Empty),
                                                            ServiceUtils.ul(data.message_.account_id, ulong.MaxValue));

                log.Info("ExportValuesUpdatedEvent " + args.ToString());

                // The handler is invoked from an action handed to the dispatcher rather than
                // directly in this method.
                dispatcher_.DispatchAction(() =>
                {
                    InvokeEventHandler(ExportValuesUpdated, args);
                });
            }
            else
            {
                // This branch reads the alerts field directly, so it relies on a message without
                // export values carrying alerts.
                messages.algo_server.Alerts fired = data.message_.alerts;
                Dictionary<string, string> alertsToFire = new Dictionary<string, string>();

                foreach (messages.algo_server.Alert a in fired.content)
                {
                    foreach (Alert raA in algo_.AlgoInfo.Alerts)
                    {
                        if (raA.guid_.Equals(a.id))
                        {
                            // An alert with a null value adds nothing, and the inner loop keeps
                            // scanning the remaining definitions.
                            if (a.value != null)
                            {
                                alertsToFire[raA.name_] = Convert.ToString(a.value.Value);
                                break;
                            }

                        }
                    }
                }

                // Uses the same order id and account id fallbacks as the export values branch.
                AlertsFiredEventArgs args = new AlertsFiredEventArgs(algo_, alertsToFire,
                                                            ServiceUtils.s(data.message_.order_id, String.Empty),
                                                                ServiceUtils.ul(data.message_.account_id, ulong.MaxValue));

                dispatcher_.DispatchAction(() =>
                {
                    InvokeEventHandler(AlertsFired, args);
                });

            }
        }

        internal override void SubscribeToAlgoSideChannelEvents()
        {
            // The subscription key carries only the algo id as algo_instrument_id, so updates are
            // scoped to this algo rather than to a single order.
            AlgoSideChannelData algoSideChannelSubscriptionData = new AlgoSideChannelData(new AlgoSideChannelMessage { algo_instrument_id = algo_.Id });
            mySubscriber_ = new ISubscriber<AlgoSideChannelData>(HandleUpdate, algoSideChannelSubscriptionData);

            // Snapshots are replayed only when CreateSubscription returns true; otherwise no
            // cached state is pushed out.
            if (SubscriptionManager<AlgoSideChannelData>.Instance.CreateSubscription(mySubscriber_))
            {
                lock (lock_)
                {
                    //push out what we have in memory
                    foreach (ExportValuesUpdatedEventArgs eargs in JALVOZO.EdgeService.ExecutionService.ExecutionBook.latestExportsSnashot_.Values)
                    {
                        // The snapshot holds entries for every algo, so only those whose Algo.Id
                        // equals this algo's id are dispatched.
                        if (eargs.Algo.Id.Equals(algo_.Id))
                        {
                            log.Info("ExportValues Snapshot " + eargs.ToString());

                            dispatcher_.DispatchAction(() =>
                            {
                                InvokeEventHandler(ExportValuesUpdated, eargs);
                            });
                        }
                    }

                    //push out what we have in memory
                    foreach (AlertsFiredEventArgs eargs in JALVOZO.EdgeService.ExecutionService.ExecutionBook.latestAlertsSnapshot_.Values)
                    {
                        // Alert snapshots are filtered the same way and raised through AlertsFired
                        // instead of ExportValuesUpdated.
                        if (eargs.Algo.Id.Equals(algo_.Id))
                        {
                            log.Info("ExportValues Snapshot " + eargs.ToString());

                            dispatcher_.DispatchAction(() =>
                            {
                                InvokeEventHandler(AlertsFired, eargs);
                            });
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {

            // The side channel subscriber is dropped here; the base unsubscribes the orders.
            if (!disposedValue)
            {
                // The manager is called only on an explicit dispose and only if a subscriber was
                // created.
                if (disposing && mySubscriber_ != null)
                {
                    SubscriptionManager<AlgoSideChannelData>.Instance.Unsubscribe(mySubscriber_);
                }

                // base.Dispose runs only while disposedValue is still false.
                base.Dispose(disposing);
            }

        }
    }
}
