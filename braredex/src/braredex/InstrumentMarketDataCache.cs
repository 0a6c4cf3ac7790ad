/*
 * Keeps one instrument's current price-subscription values and, for each batch of updates, the set
 * of field ids that changed. The constructor builds the depth book, registers the trade and
 * session fields at depth 0 and calls ResetChanged. ResetChanged creates fresh changed-id sets and
 * hands them to the book through StartUpdates, so the book and NoteChange record into the same
 * sets. HandleUpdate holds lock_ while it resets those sets and then sends each update to the book
 * (unless the subscription is TradeData) and to ApplyTradeData. The GetChangedFieldIds overloads
 * and HasChangedFields read the last batch's sets under the same lock, while GetField reads fields
 * without it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace braredex
{
    /// <summary>
    /// The current fields of one instrument's price subscription. The book sides live in an
    /// ApiDepthBook; the trade and session values (last trade, high, low, settlement, indicative
    /// values, status) are fields kept here. HandleUpdate applies a batch of MarketDataUpdates and
    /// records which field ids changed, at the top level, per depth level and per detailed depth
    /// level, for the PriceSubscriptionFields handed to the user.
    /// </summary>
    internal class InstrumentMarketDataCache
    {
        private readonly Instrument instrument_;
        private readonly PriceSubscriptionSettings settings_;
        private readonly ApiDepthBook book_;
        /// <summary>
        /// Trade and session fields keyed by id, all at depth 0. GetField serves these before it
        /// asks the book.
        /// </summary>
        private readonly Dictionary<FieldId, Field> fields_ = new Dictionary<FieldId, Field>();
        /// <summary>
        /// Ids of every field this cache can report. InitDepthFields adds the book's depth ids here
        /// unless the subscription is TradeData, and Add adds each field registered in this class.
        /// </summary>
        private readonly HashSet<FieldId> validFields_ = new HashSet<FieldId>();
        /// <summary>
        /// Guards the changed-id sets and validFields_. HandleUpdate holds it for a whole batch, so
        /// a reader never sees a batch half applied.
        /// </summary>
        private readonly object lock_ = new object();

        /// <summary>
        /// Top-level ids changed in the last batch. ResetChanged replaces it with a new set at the
        /// start of every batch and gives that set to the book, which may add its own ids.
        /// </summary>
        private HashSet<FieldId> changedFids_ = new HashSet<FieldId>();
        /// <summary>
        /// One set per depth level, BookDepth entries, indexed by level.
        /// </summary>
        private List<HashSet<FieldId>> changedDepthFids_ = new List<HashSet<FieldId>>();
        /// <summary>
        /// For each depth level, BookDetailedDepth + 1 sets, one per detailed level
        /// 0..BookDetailedDepth. For example, BookDetailedDepth 3 gives four sets per level.
        /// </summary>
        private List<List<HashSet<FieldId>>> changedDetailedDepthFids_ = new List<List<HashSet<FieldId>>>();

        internal InstrumentMarketDataCache(PriceSubscription subscription, Instrument instrument)
        {
            instrument_ = instrument;
            settings_ = subscription.Settings;
            book_ = new ApiDepthBook(settings_, instrument);
            // TradeData still gets the book's levels, so depth fields read empty; they are not valid.
            book_.InitDepthFields(settings_.PriceData != PriceSubscriptionType.TradeData ? validFields_ : new HashSet<FieldId>());

            // Add also marks each field valid, so GetValidFieldIds lists these for every
            // subscription type, TradeData included.
            AddPrice(FieldId.LastTradedPrice);
            AddQuantity(FieldId.LastTradedQuantity);
            AddQuantity(FieldId.TotalTradedQuantity);
            AddQuantity(FieldId.CumulativeTradedQuantity);
            AddPrice(FieldId.HighPrice);
            AddPrice(FieldId.LowPrice);
            AddPrice(FieldId.OpenPrice);
            AddPrice(FieldId.ClosePrice);
            AddPrice(FieldId.SettlementPrice);
            AddQuantity(FieldId.OpenInterst);
            AddPrice(FieldId.IndicativeSettlPrc);
            AddPrice(FieldId.IndicativePrice);
            AddQuantity(FieldId.IndicativeQuantity);
            AddPrice(FieldId.IndicativeAskPrice);
            AddPrice(FieldId.IndicativeBidPrice);
            AddQuantity(FieldId.ImbalanceQuantity);
            AddQuantity(FieldId.BidMarketQuantity);
            AddQuantity(FieldId.AskMarketQuantity);
            AddPrice(FieldId.OtcTradePrice);
            AddQuantity(FieldId.OtcTradeQuantity);
            // These three are not price or quantity fields, so they are built with their own types
            // and NotSet or 0 defaults.
            Add(new UInt64Field(instrument_, 0, FieldId.SettlementTime));
            Add(new EnumField<TradingStatus>(instrument_, 0, FieldId.SeriesStatus, TradingStatus.NotSet));
            Add(new EnumField<MarketSide>(instrument_, 0, FieldId.MarketSide, MarketSide.NotSet));

            // This must run after the book exists and the fields are registered. It gives the book
            // its first changed-id sets through StartUpdates and clears each field's changed flag.
            ResetChanged();
        }

        /// <summary>
        /// A field with an id already present replaces the earlier one. The id goes into
        /// validFields_ either way.
        /// </summary>
        private void Add(Field f)
        {
            fields_[f.FieldId] = f;
            validFields_.Add(f.FieldId);
        }

        private void AddPrice(FieldId fid)
        {
            Add(new PriceField(instrument_, 0, fid));
        }

        private void AddQuantity(FieldId fid)
        {
            Add(new QuantityField(instrument_, 0, fid));
        }

        internal Instrument Instrument { get { return instrument_; } }

        internal ApiDepthBook Book { get { return book_; } }

        internal int Precision { get { return instrument_.InstrumentDetails.Precision; } }

        /// <summary>
        /// True when the last batch changed a top-level field or any depth level. Only the
        /// top-level and per-level sets are consulted, not the detailed-depth sets.
        /// </summary>
        internal bool HasChangedFields
        {
            get
            {
                lock (lock_)
                {
                    return changedFids_.Count > 0 || changedDepthFids_.Any(s => s.Count > 0);
                }
            }
        }

        /// <summary>
        /// Builds new sets rather than clearing the old ones, then passes them to the book. Without
        /// the StartUpdates call, the book would keep recording into the previous batch's sets
        /// while the getters read the new, empty ones.
        /// </summary>
        private void ResetChanged()
        {
            changedFids_ = new HashSet<FieldId>();
            changedDepthFids_ = new List<HashSet<FieldId>>(book_.BookDepth);
            changedDetailedDepthFids_ = new List<List<HashSet<FieldId>>>(book_.BookDepth);
            for (int i = 0; i < book_.BookDepth; ++i)
            {
                changedDepthFids_.Add(new HashSet<FieldId>());
                // The +1 is there because detailed levels run from 0 to BookDetailedDepth
                // inclusive.
                var detailed = new List<HashSet<FieldId>>(book_.BookDetailedDepth + 1);
                for (int j = 0; j <= book_.BookDetailedDepth; ++j)
                {
                    detailed.Add(new HashSet<FieldId>());
                }
                changedDetailedDepthFids_.Add(detailed);
            }
            foreach (var f in fields_.Values)
            {
                // Clears each field's changed flag so that HasChanged, as read by NoteChange,
                // reflects only this batch.
                f.resetChanged();
            }
            book_.StartUpdates(changedFids_, changedDepthFids_, changedDetailedDepthFids_);
        }

        /// <summary>
        /// Applies the updates in order. A snapshot replaces the book; its trade values, like an
        /// update's, change only the fields it carries.
        /// </summary>
        internal void HandleUpdate(List<MarketDataUpdate> updates, PriceSubscriptionType priceData)
        {
            lock (lock_)
            {
                // The changes reported after this call belong to this batch alone. A batch with no
                // applicable updates leaves every set empty.
                ResetChanged();
                foreach (var update in updates)
                {
                    // Null entries and subscription status messages carry no values and are
                    // skipped.
                    if (update == null || update.IsStatusMsg)
                    {
                        continue;
                    }
                    // The priceData argument decides whether the book is touched, not settings_.
                    // In TradeData mode only trade values are applied.
                    if (priceData != PriceSubscriptionType.TradeData)
                    {
                        if (update.IsSnaphsot)
                        {
                            // The clear is numbered one below the snapshot so that it counts as
                            // older. For example, a snapshot with SeqNum 10 is preceded by a clear
                            // at 9.
                            ClearBook(update.SeqNum - 1);
                        }
                        book_.UpdateBook(update);
                    }
                    // Runs for every non-status update, snapshot or not. ApplyTradeData returns at
                    // once on null trade data.
                    ApplyTradeData(update.TradeData);
                }
            }
        }

        /// <summary>
        /// Deletes every level of both sides, so a snapshot's levels land on an empty book and
        /// the cleared levels count as changed.
        /// </summary>
        private void ClearBook(ulong seqNum)
        {
            var clear = new MarketDataUpdate();
            // Overwrites the sequence number the constructor drew with the caller's value.
            clear.SeqNum = seqNum;
            clear.Bids = new List<MarketBookLevelUpdate>();
            clear.Asks = new List<MarketBookLevelUpdate>();
            // Every Delete targets index 0 and repeats BookDepth times per side. NaN values and
            // ulong.MaxValue orders mark all other values as absent.
            for (int i = 0; i < book_.BookDepth; ++i)
            {
                clear.Bids.Add(new MarketBookLevelUpdate(messages.edge_server.MarketDepthUpdate.Action.Delete, 0, double.NaN, double.NaN, double.NaN, ulong.MaxValue));
                clear.Asks.Add(new MarketBookLevelUpdate(messages.edge_server.MarketDepthUpdate.Action.Delete, 0, double.NaN, double.NaN, double.NaN, ulong.MaxValue));
            }
            book_.UpdateBook(clear);
        }

        /// <summary>
        /// Writes each value the update carries into its field. ApplyPrice and ApplyQuantity skip
        /// NaN, so a value left out keeps the field's previous value.
        /// </summary>
        private void ApplyTradeData(MarketBookTradeData td)
        {
            if (td == null)
            {
                return;
            }
            ApplyPrice(FieldId.LastTradedPrice, td.LastTradedPrice);
            ApplyQuantity(FieldId.LastTradedQuantity, td.LastTradedQty);
            ApplyQuantity(FieldId.TotalTradedQuantity, td.TotalTradedQty);
            ApplyQuantity(FieldId.CumulativeTradedQuantity, td.CumulativeTradedQty);
            ApplyPrice(FieldId.HighPrice, td.High);
            ApplyPrice(FieldId.LowPrice, td.Low);
            ApplyPrice(FieldId.OpenPrice, td.Open);
            ApplyPrice(FieldId.ClosePrice, td.Close);
            ApplyPrice(FieldId.SettlementPrice, td.Settlement);
            ApplyQuantity(FieldId.OpenInterst, td.OpenInterest);
            ApplyPrice(FieldId.IndicativeSettlPrc, td.IndicativeSettlement);
            ApplyPrice(FieldId.IndicativePrice, td.IndicativePrice);
            ApplyQuantity(FieldId.IndicativeQuantity, td.IndicativeQty);
            ApplyPrice(FieldId.IndicativeAskPrice, td.IndicativeAskPrice);
            ApplyPrice(FieldId.IndicativeBidPrice, td.IndicativeBidPrice);
            ApplyQuantity(FieldId.ImbalanceQuantity, td.ImbalanceQty);
            ApplyQuantity(FieldId.BidMarketQuantity, td.BidMarketQty);
            ApplyQuantity(FieldId.AskMarketQuantity, td.AskMarketQty);
            // The alternate price and quantity feed the OTC fields only when the trade has an OTC
            // type. Otherwise they are ignored even if present.
            if (td.OtcType != ExchSupportedOTCTypes.ExchSupportedOtcNone)
            {
                ApplyPrice(FieldId.OtcTradePrice, td.AlternateLastTradedPrice);
                ApplyQuantity(FieldId.OtcTradeQuantity, td.AlternateLastTradedQty);
            }
            // 0 is the "not sent" value for settlement time, so SettlementTime keeps its previous
            // value.
            if (td.SettlementTime != 0)
            {
                var f = (UInt64Field)fields_[FieldId.SettlementTime];
                f.ApplyValue(td.SettlementTime);
                NoteChange(f);
            }
            // A status without a value leaves SeriesStatus unchanged.
            if (td.Status.HasValue)
            {
                var f = (EnumField<TradingStatus>)fields_[FieldId.SeriesStatus];
                f.ApplyValue(td.Status.Value);
                NoteChange(f);
            }
            // The side is taken only together with a last traded price in the same update. A side
            // other than Bid or Ask maps to MarketSide.None.
            if (!td.LastTradedPrice.IsNaN() && td.TradingSide != messages.edge_server.TradeData.TradeSide.NotSet)
            {
                var f = (EnumField<MarketSide>)fields_[FieldId.MarketSide];
                f.ApplyValue(td.TradingSide == messages.edge_server.TradeData.TradeSide.Bid ? MarketSide.Bid :
                             td.TradingSide == messages.edge_server.TradeData.TradeSide.Ask ? MarketSide.Ask : MarketSide.None);
                NoteChange(f);
            }
        }

        /// <summary>
        /// The cast needs fid to have been registered through AddPrice. A quantity id would throw
        /// InvalidCastException, and an unregistered id KeyNotFoundException.
        /// </summary>
        private void ApplyPrice(FieldId fid, decimal value)
        {
            if (value.IsNaN())
            {
                return;
            }
            var f = (PriceField)fields_[fid];
            f.ApplyValue(value);
            NoteChange(f);
        }

        private void ApplyQuantity(FieldId fid, decimal value)
        {
            if (value.IsNaN())
            {
                return;
            }
            var f = (QuantityField)fields_[fid];
            f.ApplyValue(value);
            NoteChange(f);
        }

        /// <summary>
        /// A field that reports no change after ApplyValue is not recorded in changedFids_.
        /// </summary>
        private void NoteChange(Field f)
        {
            if (f.HasChanged)
            {
                changedFids_.Add(f.FieldId);
            }
        }

        internal FieldId[] GetValidFieldIds()
        {
            lock (lock_)
            {
                // Returns a copy, so callers can keep it while later batches run.
                return validFields_.ToArray();
            }
        }

        internal FieldId[] GetChangedFieldIds()
        {
            lock (lock_)
            {
                return changedFids_.ToArray();
            }
        }

        internal FieldId[] GetChangedFieldIds(int depthLevel)
        {
            lock (lock_)
            {
                // Out-of-range levels, negatives included, give an empty array rather than
                // throwing. For example, depthLevel 5 with BookDepth 5 is empty.
                if (depthLevel < 0 || depthLevel >= changedDepthFids_.Count)
                {
                    return new FieldId[0];
                }
                return changedDepthFids_[depthLevel].ToArray();
            }
        }

        internal FieldId[] GetChangedFieldIds(int depthLevel, int detailedDepthLevel)
        {
            lock (lock_)
            {
                // The detailed level may run up to BookDetailedDepth inclusive, since each level
                // holds BookDetailedDepth + 1 sets.
                if (depthLevel < 0 || depthLevel >= changedDetailedDepthFids_.Count ||
                    detailedDepthLevel < 0 || detailedDepthLevel >= changedDetailedDepthFids_[depthLevel].Count)
                {
                    return new FieldId[0];
                }
                return changedDetailedDepthFids_[depthLevel][detailedDepthLevel].ToArray();
            }
        }

        internal Field GetField(FieldId fieldId)
        {
            // Top-level lookup at depth 0 and detailed depth 0.
            return GetField(fieldId, 0, 0);
        }

        /// <summary>
        /// Book fields come from the depth book at any level; the other fields exist only at level
        /// 0. A field the subscription does not carry comes back as an empty field.
        /// </summary>
        internal Field GetField(FieldId fieldId, uint depth, uint detailedDepth)
        {
            Field f;
            // A trade or session id is served from fields_ only at depth 0. At other depths the
            // same id falls through to the checks below.
            if (depth == 0 && fields_.TryGetValue(fieldId, out f))
            {
                return f;
            }
            // Direct and implied bid and ask prices go to the book by name, alongside any id that
            // FieldInfo marks as having depth or detailed depth.
            if (FieldInfo.HasDepth(fieldId) || FieldInfo.HasDetailedDepth(fieldId) || fieldId == FieldId.DirectBidPrice || fieldId == FieldId.DirectAskPrice ||
                fieldId == FieldId.ImpliedBidPrice || fieldId == FieldId.ImpliedAskPrice)
            {
                return book_.GetFieldAt(fieldId, depth, detailedDepth);
            }
            // Any other id becomes a new field holding null, tagged with the requested depth and
            // detailed depth.
            return new TypedField<object>(instrument_, depth, fieldId, detailedDepth, null);
        }

        internal T GetField<T>(FieldId fieldId, uint depth = 0, uint detailedDepth = 0) where T : Field
        {
            // A field that is not a T, such as the null-valued fallback, gives an empty T from
            // Field.CreateEmpty instead of the null that the cast would return.
            return GetField(fieldId, depth, detailedDepth) as T ?? Field.CreateEmpty<T>(instrument_, depth, fieldId, detailedDepth);
        }

        internal int GetLargestCurrentDepthLevel()
        {
            // This and the depth-level queries below pass straight through to the book.
            return book_.GetLargestCurrentDepthLevel();
        }

        internal int GetLargestCurrentDepthLevel(FieldId fieldId)
        {
            return book_.GetLargestCurrentDepthLevel(fieldId);
        }

        internal int GetLargestCurrentDetailedDepthLevel()
        {
            return book_.GetLargestCurrentDetailedDepthLevel();
        }

        internal int GetLargestCurrentDetailedDepthLevel(FieldId fieldId, int depthLevel)
        {
            return book_.GetLargestCurrentDetailedDepthLevel(fieldId, depthLevel);
        }
    }
}
