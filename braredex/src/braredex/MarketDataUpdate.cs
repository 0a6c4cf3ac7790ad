/*
 * Turns price messages from the edge and from the core engine into one internal form,
 * MarketDataUpdate, made of book level actions, a MarketBookTradeData and time-and-sales trades.
 * MarketBookTradeData keeps an empty marker (NaN, 0, NotSet or MinValue) for every value its
 * source left out. mergeUpdate copies only the values an update set, so a stored record builds up
 * the latest of each. Each update made through the parameterless constructor, which every source
 * constructor chains to, draws a new sequence number; the copy constructor keeps the original's.
 * The core engine's whole book sides become Add, Modify and Delete actions measured against level
 * counts the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using braredex.messages.edge_server;
using EdgeTradeData = braredex.messages.edge_server.TradeData;

namespace braredex
{
    /// <summary>
    /// The trade side of a price message: last trade, session statistics, settlement and
    /// indicative values. A value the message did not carry is ServiceUtils.NaN, so mergeUpdate
    /// keeps the previous one.
    /// </summary>
    internal class MarketBookTradeData
    {
        /// <summary>
        /// Every decimal starts as ServiceUtils.NaN. A record from the parameterless constructor,
        /// or from a null message, carries no values and changes nothing when merged.
        /// </summary>
        internal decimal LastTradedPrice = ServiceUtils.NaN;
        internal decimal LastTradedQty = ServiceUtils.NaN;
        internal decimal TotalTradedQty = ServiceUtils.NaN;
        internal decimal CumulativeTradedQty = ServiceUtils.NaN;
        internal decimal High = ServiceUtils.NaN;
        internal decimal Low = ServiceUtils.NaN;
        internal decimal Open = ServiceUtils.NaN;
        internal decimal Close = ServiceUtils.NaN;
        internal decimal Settlement = ServiceUtils.NaN;
        internal decimal OpenInterest = ServiceUtils.NaN;
        internal decimal IndicativeSettlement = ServiceUtils.NaN;
        internal decimal IndicativePrice = ServiceUtils.NaN;
        internal decimal IndicativeQty = ServiceUtils.NaN;
        internal decimal IndicativeAskPrice = ServiceUtils.NaN;
        internal decimal IndicativeBidPrice = ServiceUtils.NaN;
        internal decimal ImbalanceQty = ServiceUtils.NaN;
        internal decimal BidMarketQty = ServiceUtils.NaN;
        internal decimal AskMarketQty = ServiceUtils.NaN;
        internal decimal AlternateLastTradedPrice = ServiceUtils.NaN;
        internal decimal AlternateLastTradedQty = ServiceUtils.NaN;
        /// <summary>
        /// Non-decimal values use their own empty markers: 0 for the times and counterparty ids,
        /// MinValue for Timestamp, NotSet for the side and OTC none for the type.
        /// </summary>
        internal ulong SettlementTime = 0;
        internal DateTime Timestamp = DateTime.MinValue;
        internal ulong AlternateTimestamp = 0;
        internal EdgeTradeData.TradeSide TradingSide = EdgeTradeData.TradeSide.NotSet;
        internal ExchSupportedOTCTypes OtcType = ExchSupportedOTCTypes.ExchSupportedOtcNone;
        internal TradingStatus? Status = null;
        /// <summary>
        /// These two flags describe the last trade, and mergeUpdate takes them only together with a
        /// last traded price.
        /// </summary>
        internal bool IsLegTrade = false;
        internal bool IsImplied = false;
        /// <summary>
        /// The id defaults to 0, so the IsSet flags are what tell an id the message sent from one
        /// it left out.
        /// </summary>
        internal uint BidCounterPartyId = 0;
        internal bool BidCounterPartyIdIsSet = false;
        internal uint AskCounterPartyId = 0;
        internal bool AskCounterPartyIdIsSet = false;

        internal MarketBookTradeData() { }

        internal MarketBookTradeData(EdgeTradeData td)
        {
            // A null edge message leaves every value empty.
            if (td == null)
            {
                return;
            }
            LastTradedPrice = ServiceUtils.d(td.last_traded_price);
            LastTradedQty = ServiceUtils.d(td.last_traded_quantity);
            TotalTradedQty = ServiceUtils.d(td.total_traded_quantity);
            CumulativeTradedQty = ServiceUtils.d(td.cumulated_last_traded_quantity);
            High = ServiceUtils.d(td.high);
            Low = ServiceUtils.d(td.low);
            Open = ServiceUtils.d(td.open);
            Close = ServiceUtils.d(td.close);
            Settlement = ServiceUtils.d(td.settlement);
            OpenInterest = ServiceUtils.d(td.open_interest);
            IndicativeSettlement = ServiceUtils.d(td.indicative_settlement);
            IndicativePrice = ServiceUtils.d(td.indicative_price);
            IndicativeQty = ServiceUtils.d(td.indicative_quantity);
            IndicativeAskPrice = ServiceUtils.d(td.indicative_ask_price);
            IndicativeBidPrice = ServiceUtils.d(td.indicative_bid_price);
            ImbalanceQty = ServiceUtils.d(td.imbalance_quantity);
            BidMarketQty = ServiceUtils.d(td.bid_market_quantity);
            AskMarketQty = ServiceUtils.d(td.ask_market_quantity);
            AlternateLastTradedPrice = ServiceUtils.d(td.alternate_last_traded_price);
            AlternateLastTradedQty = ServiceUtils.d(td.alternate_last_traded_quantity);
            SettlementTime = ServiceUtils.ul(td.settlement_time, 0);
            Timestamp = ServiceUtils.datetime(td.time_stamp);
            AlternateTimestamp = ServiceUtils.ul(td.alternate_time_stamp, 0);
            TradingSide = td.side ?? EdgeTradeData.TradeSide.NotSet;
            OtcType = td.otc_trade_type ?? ExchSupportedOTCTypes.ExchSupportedOtcNone;
            Status = td.status;
            IsLegTrade = td.islegtrade ?? false;
            IsImplied = td.isimpliedtrade ?? false;
            BidCounterPartyIdIsSet = td.bid_counterparty_id != null && td.bid_counterparty_id.HasValue;
            BidCounterPartyId = (uint)ServiceUtils.ul(td.bid_counterparty_id, 0);
            AskCounterPartyIdIsSet = td.ask_counterparty_id != null && td.ask_counterparty_id.HasValue;
            AskCounterPartyId = (uint)ServiceUtils.ul(td.ask_counterparty_id, 0);
        }

        internal MarketBookTradeData(core_wrapper.messages.TradeData td)
        {
            if (td == null)
            {
                return;
            }
            // Doubles pass through FromDouble. Values this message type lacks (imbalance, market
            // quantities, alternate trade, side, counterparties) stay empty.
            LastTradedPrice = FromDouble(td.last_traded_price);
            LastTradedQty = FromDouble(td.last_traded_quantity);
            TotalTradedQty = FromDouble(td.total_traded_quantity);
            CumulativeTradedQty = FromDouble(td.cumulated_last_traded_quantity);
            High = FromDouble(td.high);
            Low = FromDouble(td.low);
            Open = FromDouble(td.open);
            Close = FromDouble(td.close);
            Settlement = FromDouble(td.settlement);
            OpenInterest = FromDouble(td.open_interest);
            IndicativeSettlement = FromDouble(td.indicative_settlement);
            IndicativePrice = FromDouble(td.indicative_price);
            IndicativeQty = FromDouble(td.indicative_quantity);
            IndicativeAskPrice = FromDouble(td.indicative_ask_price);
            IndicativeBidPrice = FromDouble(td.indicative_bid_price);
            // The largest signed 64-bit value becomes 0, the empty settlement time used here.
            SettlementTime = td.settlement_time == 0x7FFFFFFFFFFFFFFF ? 0 : td.settlement_time;
            Status = td.status;
            IsImplied = td.isimpliedtrade;
        }

        /// <summary>
        /// A time-and-sales trade as the last trade.
        /// </summary>
        internal MarketBookTradeData(TimeAndSales ts)
        {
            // Only last-trade values are set. Session values such as High and Settlement stay NaN,
            // so merging this record leaves them alone.
            LastTradedPrice = ServiceUtils.d(ts.last_traded_price);
            LastTradedQty = ServiceUtils.d(ts.last_traded_quantity);
            AlternateLastTradedPrice = ServiceUtils.d(ts.alternate_last_traded_price);
            AlternateLastTradedQty = ServiceUtils.d(ts.alternate_last_traded_quantity);
            Timestamp = ServiceUtils.datetime(ts.time_stamp);
            AlternateTimestamp = ServiceUtils.ul(ts.alternate_time_stamp, 0);
            TradingSide = ts.side ?? EdgeTradeData.TradeSide.NotSet;
            OtcType = ts.otc_trade_type ?? ExchSupportedOTCTypes.ExchSupportedOtcNone;
            IsLegTrade = ts.islegtrade ?? false;
            IsImplied = ts.isimpliedtrade ?? false;
            BidCounterPartyIdIsSet = ts.bid_counterparty_id != null && ts.bid_counterparty_id.HasValue;
            BidCounterPartyId = (uint)ServiceUtils.ul(ts.bid_counterparty_id, 0);
            AskCounterPartyIdIsSet = ts.ask_counterparty_id != null && ts.ask_counterparty_id.HasValue;
            AskCounterPartyId = (uint)ServiceUtils.ul(ts.ask_counterparty_id, 0);
        }

        internal MarketBookTradeData(MarketBookTradeData other)
        {
            // Copies by merging into an all-empty record. As a result, OtcType, IsLegTrade and
            // IsImplied are copied only when other has a last traded price.
            mergeUpdate(other);
        }

        private static decimal FromDouble(double value)
        {
            // NaN, infinities and magnitudes above half of decimal.MaxValue become the NaN marker
            // instead of reaching a decimal cast that would throw. For example, 1e300 becomes NaN,
            // while 101.25 stays 101.25.
            if (double.IsNaN(value) || double.IsInfinity(value) || Math.Abs(value) > (double)decimal.MaxValue / 2)
            {
                return ServiceUtils.NaN;
            }
            return (decimal)value;
        }

        /// <summary>
        /// Settlement counts as set once any merged message has carried it.
        /// </summary>
        internal bool SettlementIsSet { get { return !Settlement.IsNaN(); } }

        internal bool IndicitiveSettlementIsSet { get { return !IndicativeSettlement.IsNaN(); } }

        /// <summary>
        /// Takes every value the update carries; what it left out stays as it was.
        /// </summary>
        internal void mergeUpdate(MarketBookTradeData u)
        {
            if (u == null)
            {
                // A null update changes nothing.
                return;
            }
            Merge(ref LastTradedPrice, u.LastTradedPrice);
            Merge(ref LastTradedQty, u.LastTradedQty);
            Merge(ref TotalTradedQty, u.TotalTradedQty);
            Merge(ref CumulativeTradedQty, u.CumulativeTradedQty);
            Merge(ref High, u.High);
            Merge(ref Low, u.Low);
            Merge(ref Open, u.Open);
            Merge(ref Close, u.Close);
            Merge(ref Settlement, u.Settlement);
            Merge(ref OpenInterest, u.OpenInterest);
            Merge(ref IndicativeSettlement, u.IndicativeSettlement);
            Merge(ref IndicativePrice, u.IndicativePrice);
            Merge(ref IndicativeQty, u.IndicativeQty);
            Merge(ref IndicativeAskPrice, u.IndicativeAskPrice);
            Merge(ref IndicativeBidPrice, u.IndicativeBidPrice);
            Merge(ref ImbalanceQty, u.ImbalanceQty);
            Merge(ref BidMarketQty, u.BidMarketQty);
            Merge(ref AskMarketQty, u.AskMarketQty);
            Merge(ref AlternateLastTradedPrice, u.AlternateLastTradedPrice);
            Merge(ref AlternateLastTradedQty, u.AlternateLastTradedQty);
            // Each non-decimal value is taken only when it differs from its empty marker.
            if (u.SettlementTime != 0) SettlementTime = u.SettlementTime;
            if (u.Timestamp != DateTime.MinValue) Timestamp = u.Timestamp;
            if (u.AlternateTimestamp != 0) AlternateTimestamp = u.AlternateTimestamp;
            if (u.TradingSide != EdgeTradeData.TradeSide.NotSet) TradingSide = u.TradingSide;
            if (u.Status.HasValue) Status = u.Status;
            // OtcType, IsLegTrade and IsImplied describe a trade, so they change only with a new
            // last traded price. An update carrying only session values keeps the previous trade's
            // flags even if its own flags differ.
            if (!u.LastTradedPrice.IsNaN())
            {
                OtcType = u.OtcType;
                IsLegTrade = u.IsLegTrade;
                IsImplied = u.IsImplied;
            }
            // Counterparty ids are taken only when sent. Once a flag is set, no merge clears it.
            if (u.BidCounterPartyIdIsSet)
            {
                BidCounterPartyIdIsSet = true;
                BidCounterPartyId = u.BidCounterPartyId;
            }
            if (u.AskCounterPartyIdIsSet)
            {
                AskCounterPartyIdIsSet = true;
                AskCounterPartyId = u.AskCounterPartyId;
            }
        }

        private static void Merge(ref decimal target, decimal value)
        {
            // For example, target 100.5 with value NaN stays 100.5, and with value 101 becomes
            // 101.
            if (!value.IsNaN())
            {
                target = value;
            }
        }

        public override string ToString()
        {
            return "LTP:" + LastTradedPrice.ToString() + " LTQ:" + LastTradedQty.ToString() + " TTQ:" + TotalTradedQty.ToString() +
                   " H:" + High.ToString() + " L:" + Low.ToString() + " O:" + Open.ToString() + " C:" + Close.ToString() + " S:" + Settlement.ToString();
        }
    }

    /// <summary>
    /// One price message for an instrument, whatever its source (the edge's PriceSnap and
    /// PriceUpdate, the core engine's snapshots and trades, or a subscription status): the book
    /// levels as Add/Modify/Delete actions, the trade data and the time-and-sales trades. SeqNum
    /// grows with every message made, so a book applies only what is newer than its state.
    /// </summary>
    internal class MarketDataUpdate
    {
        /// <summary>
        /// Shared by every instance on every thread. Interlocked.Add gives each caller a distinct
        /// number.
        /// </summary>
        private static long seqCounter_ = 0;

        internal MarketDataUpdate()
        {
            // Steps by 2, so numbers drawn here are always even (2, 4, 6 and so on). An odd number
            // such as SeqNum - 1 is therefore never drawn by another update.
            SeqNum = (ulong)Interlocked.Add(ref seqCounter_, 2);
            // Starts with empty lists and empty trade data, so a status message or a message
            // without depth still has them. The edge update constructor can later set a side to
            // null.
            Bids = new List<MarketBookLevelUpdate>();
            Asks = new List<MarketBookLevelUpdate>();
            TradeData = new MarketBookTradeData();
            TimeAndSalesData = new List<TimeAndSales>();
            Status = SubscriptionStatus.Ok;
        }

        internal MarketDataUpdate(MarketDataUpdate other)
        {
            // Keeps the original's sequence number rather than drawing a new one. Levels and trade
            // data are rebuilt as new objects, so changing them does not touch the original.
            SeqNum = other.SeqNum;
            InstrumentId = other.InstrumentId;
            IsSnaphsot = other.IsSnaphsot;
            IsStatusMsg = other.IsStatusMsg;
            IsTimeAndSalesOnly = other.IsTimeAndSalesOnly;
            Status = other.Status;
            Bids = other.Bids == null ? null : other.Bids.Select(l => new MarketBookLevelUpdate(l)).ToList();
            Asks = other.Asks == null ? null : other.Asks.Select(l => new MarketBookLevelUpdate(l)).ToList();
            TradeData = other.TradeData == null ? null : new MarketBookTradeData(other.TradeData);
            TimeAndSalesData = other.TimeAndSalesData == null ? null : new List<TimeAndSales>(other.TimeAndSalesData);
            ClientRecvTime = other.ClientRecvTime;
            ServerRecvTime = other.ServerRecvTime;
            ExchangeTime = other.ExchangeTime;
        }

        /// <summary>
        /// The status of a price subscription, for its subscribers.
        /// </summary>
        internal MarketDataUpdate(PriceSubscriptionResponse response) : this()
        {
            InstrumentId = ServiceUtils.ul(response.instrument_id, 0);
            IsStatusMsg = true;
            // A missing status becomes Unknown. IsStatusMsg makes
            // InstrumentMarketDataCache.HandleUpdate skip this message.
            Status = response.status ?? SubscriptionStatus.Unknown;
        }

        internal MarketDataUpdate(PriceSnap snap) : this()
        {
            InstrumentId = ServiceUtils.ul(snap.instrument_id, 0);
            // A snapshot's levels are all Adds at their array index. Without market_depth, the
            // empty lists from this() remain.
            IsSnaphsot = true;
            if (snap.market_depth != null)
            {
                Bids = ToLevels(snap.market_depth.bid_list);
                Asks = ToLevels(snap.market_depth.ask_list);
            }
            TradeData = new MarketBookTradeData(snap.trade_data);
            // ClientRecvTime is the moment this object is built, as a Unix timestamp taken from
            // UtcNow.
            ClientRecvTime = DateUtils.ConvertToUnixTimestamp(DateTime.UtcNow);
            ServerRecvTime = ServiceUtils.ul(snap.server_recv_time, 0);
            ExchangeTime = ServiceUtils.ul(snap.exchange_time, 0);
        }

        internal MarketDataUpdate(PriceUpdate update) : this()
        {
            InstrumentId = ServiceUtils.ul(update.instrument_id, 0);
            if (update.market_depth != null)
            {
                // A side whose list is missing becomes null through ToLevels. A missing
                // market_depth instead keeps the empty lists.
                Bids = ToLevels(update.market_depth.bid_list);
                Asks = ToLevels(update.market_depth.ask_list);
            }
            TradeData = new MarketBookTradeData(update.trade_data);
            if (update.time_and_sales != null)
            {
                // Without time_and_sales, the empty list from this() stays.
                TimeAndSalesData = new List<TimeAndSales>(update.time_and_sales);
            }
            ClientRecvTime = DateUtils.ConvertToUnixTimestamp(DateTime.UtcNow);
            ServerRecvTime = ServiceUtils.ul(update.server_recv_time, 0);
            ExchangeTime = ServiceUtils.ul(update.exchange_time, 0);
        }

        /// <summary>
        /// The core engine sends whole book sides; with the level counts it sent before, each
        /// level becomes a Modify (it existed), an Add (new at the end) or a Delete (the side got
        /// shorter). A snapshot is all Adds.
        /// </summary>
        internal MarketDataUpdate(core_wrapper.messages.PriceSnap snap, int prevBidLevels, int prevAskLevels) : this()
        {
            InstrumentId = snap.instrument_id;
            IsSnaphsot = snap.is_snapshot;
            IsStatusMsg = snap.is_status_msg;
            Status = snap.status;
            if (snap.market_depth != null)
            {
                // A snapshot ignores the previous counts, so every level is an Add. For example, 3
                // previous bids and 5 new ones give Modify 0-2 and Add 3-4 for an update, and Add
                // 0-4 for a snapshot.
                Bids = ToLevels(snap.market_depth.bid_list, snap.is_snapshot ? 0 : prevBidLevels);
                Asks = ToLevels(snap.market_depth.ask_list, snap.is_snapshot ? 0 : prevAskLevels);
            }
            TradeData = new MarketBookTradeData(snap.trade_data);
            ClientRecvTime = snap.client_recv_time;
            ServerRecvTime = snap.server_recv_time;
            ExchangeTime = snap.exchange_time;
        }

        internal MarketDataUpdate(core_wrapper.messages.TimeAndSales ts) : this()
        {
            InstrumentId = ts.instrument_id;
            ClientRecvTime = DateUtils.ConvertToUnixTimestamp(DateTime.UtcNow);
            // Only time-and-sales trades are filled. The book lists and trade data stay empty, and
            // a null trade list leaves nothing added.
            if (ts.trades != null)
            {
                foreach (var t in ts.trades)
                {
                    // Copies each core trade into an edge TimeAndSales, converting doubles to
                    // nullable decimals and converting the indicator and OTC type through their
                    // integer values.
                    var item = new TimeAndSales
                    {
                        instrument_id = ts.instrument_id,
                        time_stamp = t.time_stamp,
                        last_traded_price = (decimal?)t.last_traded_price,
                        last_traded_quantity = (decimal?)t.last_traded_quantity,
                        side = t.side,
                        trade_indicator = (TradeIndicator)(int)t.trade_indicator,
                        trade_id = t.trade_id,
                        otc_trade_type = (ExchSupportedOTCTypes)(int)t.otc_trade_type,
                        isimpliedtrade = t.isimpliedtrade,
                        islegtrade = t.islegtrade,
                        alternate_last_traded_price = (decimal?)t.alternate_last_traded_price,
                        alternate_last_traded_quantity = (decimal?)t.alternate_last_traded_quantity,
                        alternate_time_stamp = t.alternate_time_stamp,
                        bid_counterparty_id = t.bid_counterparty_id,
                        ask_counterparty_id = t.ask_counterparty_id
                    };
                    TimeAndSalesData.Add(item);
                }
            }
        }

        /// <summary>
        /// Snapshot tiers carry no index, so the array position serves as one. Null tiers give an
        /// empty list.
        /// </summary>
        private static List<MarketBookLevelUpdate> ToLevels(MarketDepthSnapshot.Tier[] tiers)
        {
            var levels = new List<MarketBookLevelUpdate>();
            if (tiers != null)
            {
                for (int i = 0; i < tiers.Length; ++i)
                {
                    levels.Add(new MarketBookLevelUpdate(tiers[i], (uint)i));
                }
            }
            return levels;
        }

        /// <summary>
        /// Update tiers carry their own index and action. Null tiers give null, not an empty list.
        /// </summary>
        private static List<MarketBookLevelUpdate> ToLevels(MarketDepthUpdate.Tier[] tiers)
        {
            if (tiers == null)
            {
                return null;
            }
            return tiers.Select(t => new MarketBookLevelUpdate(t)).ToList();
        }

        /// <summary>
        /// For example, prevLevels 4 with 2 new levels gives Modify 0, Modify 1, then two Deletes
        /// at index 2 for the old levels 2 and 3. Null levels with prevLevels 3 give three Deletes
        /// at index 0.
        /// </summary>
        private static List<MarketBookLevelUpdate> ToLevels(core_wrapper.messages.MarketDepthLevel[] levels, int prevLevels)
        {
            var result = new List<MarketBookLevelUpdate>();
            int count = levels == null ? 0 : levels.Length;
            for (int i = 0; i < count; ++i)
            {
                var l = levels[i];
                result.Add(new MarketBookLevelUpdate(i < prevLevels ? MarketDepthUpdate.Action.Modify : MarketDepthUpdate.Action.Add,
                                                     (uint)i, l.price, l.quantity, l.implied_quantity, l.num_orders));
            }
            // Deleting at index count repeatedly removes the levels past the new end.
            for (int i = count; i < prevLevels; ++i)
            {
                result.Add(new MarketBookLevelUpdate(MarketDepthUpdate.Action.Delete, (uint)count, double.NaN, double.NaN, double.NaN, ulong.MaxValue));
            }
            return result;
        }

        /// <summary>
        /// Settable, so a caller can number a message just before another, as ClearBook does with
        /// SeqNum - 1.
        /// </summary>
        internal ulong SeqNum { get; set; }
        internal ulong InstrumentId { get; set; }
        internal bool IsSnaphsot { get; set; }
        internal bool IsStatusMsg { get; set; }
        internal bool IsTimeAndSalesOnly { get; set; }
        internal SubscriptionStatus Status { get; set; }
        /// <summary>
        /// May be null after the edge update constructor, so readers check before use, as
        /// BookToString does.
        /// </summary>
        internal List<MarketBookLevelUpdate> Bids { get; set; }
        internal List<MarketBookLevelUpdate> Asks { get; set; }
        internal MarketBookTradeData TradeData { get; set; }
        internal List<TimeAndSales> TimeAndSalesData { get; set; }
        internal ulong ClientRecvTime { get; set; }
        internal ulong ServerRecvTime { get; set; }
        internal ulong ExchangeTime { get; set; }

        internal string BookToString()
        {
            // Debug text built from the instrument, the sequence number, each side's levels and
            // the trade summary. Null lists or trade data are skipped.
            var sb = new StringBuilder();
            sb.Append("Instrument ").Append(InstrumentId).Append(" seq ").Append(SeqNum).Append(" Bids:");
            if (Bids != null) foreach (var b in Bids) sb.Append(' ').Append(b.ToString());
            sb.Append(" Asks:");
            if (Asks != null) foreach (var a in Asks) sb.Append(' ').Append(a.ToString());
            if (TradeData != null) sb.Append(' ').Append(TradeData.ToString());
            return sb.ToString();
        }

        public override string ToString()
        {
            return BookToString();
        }
    }
}
