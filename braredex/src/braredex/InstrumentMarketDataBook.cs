/*
 * Keeps one instrument's market data as a single MarketDataUpdate, guarded by a private lock. A
 * static factory builds the book from a first snapshot. Later snapshots either replace the whole
 * state or patch only trade data or time-and-sales, depending on the subscription type.
 * Incremental updates are applied only when their sequence number is newer: they merge trade data,
 * replace time-and-sales, then apply bid and ask level actions by index. GetCurrentSnapshot hands
 * out a new MarketDataUpdate built under the lock.
 */
using System;
using System.Collections.Generic;
using braredex.messages.edge_server;
using braredex.util;
using braredex.messages;

namespace braredex
{
    /// <summary>
    /// The InstrumentMarketDataBook class represents the local cache at the instrument level.
    /// </summary>
    class InstrumentMarketDataBook
    {
        /// <summary>
        /// Whole book state; a full snapshot replaces it, while updates and partial snapshots
        /// change it in place.
        /// </summary>
        private MarketDataUpdate internalUpdateState_;
        /// <summary>
        /// The MaxValue initializer is always overwritten by the constructor with the snapshot's
        /// id.
        /// </summary>
        private readonly ulong instrumentId = ulong.MaxValue;
        
        /// <summary>
        /// Serializes the snapshot, copy and update paths over internalUpdateState_.
        /// </summary>
        private readonly object bookLock_ = new object();

        /// <summary>
        /// Reached only through CreateBookFromSnapshot; ApplySnapshot with no type stores a new
        /// MarketDataUpdate built from the snapshot.
        /// </summary>
        private InstrumentMarketDataBook(MarketDataUpdate snapshot)
        {
            instrumentId = snapshot.InstrumentId;
            ApplySnapshot(snapshot);
        }

        public ulong InstrumentId
        {
            get
            {
                return instrumentId;
            }
        }

        /// <summary>
        /// These properties read the state without taking bookLock_ and return its lists and trade
        /// data objects directly.
        /// </summary>
        public List<MarketBookLevelUpdate> Bids { get { return internalUpdateState_.Bids; } }

        public List<MarketBookLevelUpdate> Asks { get { return internalUpdateState_.Asks; } }

        public List<TimeAndSales> TimeAndSales { get { return internalUpdateState_.TimeAndSalesData; } }

        public MarketBookTradeData TradeData { get { return internalUpdateState_.TradeData; } }

        public MarketDataUpdate GetCurrentSnapshot()
        {
            MarketDataUpdate snapshot;
            lock (bookLock_)
            {
                // Building the copy inside the lock keeps a concurrent apply from changing the
                // state mid-copy.
                snapshot = new MarketDataUpdate(internalUpdateState_);
            }
            return snapshot;
        }

        internal static InstrumentMarketDataBook CreateBookFromSnapshot(MarketDataUpdate snapshot)
        {
            return new InstrumentMarketDataBook(snapshot);
        }

        internal void ApplySnapshot(MarketDataUpdate snapshot, PriceSubscriptionType? snapType = null)
        {
            lock (bookLock_)
            {
                // A null type, as passed by the constructor, counts as a full replacement along
                // with the three depth types.
                if (snapType == null ||
                    snapType == PriceSubscriptionType.InsideMarket ||
                    snapType == PriceSubscriptionType.MarketDepth ||
                    snapType == PriceSubscriptionType.DetailedDepth)
                {
                    internalUpdateState_ = new MarketDataUpdate(snapshot);
                }
                else if (snapType == PriceSubscriptionType.TradeData)
                {
                    // With no trade data yet, the snapshot's is taken as is; otherwise it is
                    // merged into the existing data.
                    if (internalUpdateState_.TradeData == null)
                    {
                        internalUpdateState_.TradeData = snapshot.TradeData;
                    }
                    else
                    {
                        internalUpdateState_.TradeData.mergeUpdate(snapshot.TradeData);
                    }
                }
                else
                {
                    // Every other subscription type replaces only the time-and-sales list.
                    internalUpdateState_.TimeAndSalesData = snapshot.TimeAndSalesData;
                }
            }
        }

        // returns current state after apply
        internal MarketDataUpdate ApplyUpdate(MarketDataUpdate marketUpdate)
        {
            lock (bookLock_)
            {
                // Stale or duplicate updates are ignored: with the current SeqNum at 10, an update
                // numbered 10 or 9 returns the unchanged state, while 11 is applied.
                if (marketUpdate.SeqNum <= internalUpdateState_.SeqNum)
                {
                    return internalUpdateState_;
                }
                if (internalUpdateState_.TradeData == null)
                {
                    internalUpdateState_.TradeData = marketUpdate.TradeData;
                }
                else
                {
                    internalUpdateState_.TradeData.mergeUpdate(marketUpdate.TradeData);
                }
                // Time-and-sales is replaced by the update's list, not appended to.
                internalUpdateState_.TimeAndSalesData = marketUpdate.TimeAndSalesData;
                internalUpdateState_.SeqNum = marketUpdate.SeqNum;
            }
            
            lock (bookLock_)
            {
                // A null side means there are no level changes for that side.
                if (marketUpdate.Bids != null)
                {
                    applyUpdates(marketUpdate.Bids, internalUpdateState_.Bids);
                }
                if (marketUpdate.Asks != null)
                {
                    applyUpdates(marketUpdate.Asks, internalUpdateState_.Asks);
                }
            }

            return internalUpdateState_;
        }

        /// <summary>
        /// Actions run in list order, so each index refers to the list as left by the previous
        /// action. For example, [A,B,C] with Delete 0 then Add 0 X gives [X,B,C].
        /// </summary>
        private void applyUpdates(List<MarketBookLevelUpdate> updates, List<MarketBookLevelUpdate> existing)
        {
            foreach (MarketBookLevelUpdate u in updates)
            {
                MarketDepthUpdate.Action action = u.UpdateAction;
                int index = (int)u.Index;
                if (action == MarketDepthUpdate.Action.Delete)
                {
                    // A delete outside the current range is logged and skipped instead of
                    // throwing.
                    if ((index >= 0) &&(index < existing.Count))
                    {
                        existing.RemoveAt(index);
                    }
                    else 
                    {
                        Logger.Instance.Warning("applyUpdates for "+instrumentId + " exceeded range. count:" + existing.Count + " i:" +index + " "+u);
                    }
                }
                else if (action == MarketDepthUpdate.Action.Add)
                {
                    MarketBookLevelUpdate newLevel = new MarketBookLevelUpdate(u);
                    existing.Insert(index, newLevel);
                }
                else
                {
                    // Any action other than Delete or Add modifies the level at that index in
                    // place.
                    existing[index].ModifyLevel(u);
                }
            }
            check();
        }

        private void check()
        {
        }

        public override string ToString()
        {
            // Formatting is left to the stored MarketDataUpdate.
            return internalUpdateState_.BookToString();
        }
    }
}
