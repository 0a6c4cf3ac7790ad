/*
 * Plain data holders for market-data and connection messages: trade statistics, order-book levels
 * and books, connections, subscription replies, price snapshots, individual trades and
 * time-and-sales batches. PriceSnap builds one MarketDepth and one TradeData in its constructor.
 * MarketDepth, AccountConnectionStatus and TimeAndSales each keep a count or depth field next to
 * an array, and nothing here keeps the two in step. The market-data types expose public getters
 * with internal setters, so only code inside this assembly fills them. Connection,
 * AccountConnectionStatus and PriceSubscriptionResponse have public setters.
 */
using System;
using braredex;
using TradeSide = global::braredex.messages.edge_server.TradeData.TradeSide;

namespace core_wrapper.messages {

    /// <summary>
    /// Mutable set of per-instrument trade statistics with no checks on what is stored. Every field
    /// starts at zero, false or the enum's zero member, except settlement_time_.
    /// </summary>
    internal class TradeData {

        private double last_traded_price_;


        private double last_traded_quantity_;

        private double total_traded_quantity_;

        private double cumulated_last_traded_quantity_;

        private double high_;

        private double low_;

        private double open_;

        private double close_;

        private double settlement_;

        /// <summary>
        /// Starts at 0x7FFFFFFFFFFFFFFF, the largest signed 64-bit value, instead of 0. This is the
        /// same start value PriceSnap gives its four timestamps, so a settlement time that was
        /// never written differs from a real time of zero.
        /// </summary>
        private ulong settlement_time_ = 0x7FFFFFFFFFFFFFFF;

        private double open_interest_;

        private double indicative_settlement_;

        private double indicative_price_;

        private double indicative_quantity_;

        private double indicative_ask_price_;
        private double indicative_bid_price_;

        private bool isimpliedtrade_;

        /// <summary>
        /// Left at the zero member of TradingStatus until a setter runs, because no constructor
        /// assigns it.
        /// </summary>
        private TradingStatus status_;

        private bool nullify_;

        public double last_traded_price {
            get { return last_traded_price_; }
            internal set { last_traded_price_ = value; }
        }

        public double last_traded_quantity
        {
            get { return last_traded_quantity_; }
            internal set { last_traded_quantity_ = value; }
        }

        public double total_traded_quantity
        {
            get { return total_traded_quantity_; }
            internal set { total_traded_quantity_ = value; }
        }

        public double cumulated_last_traded_quantity
        {
            get { return cumulated_last_traded_quantity_; }
            internal set { cumulated_last_traded_quantity_ = value; }
        }

        public double high
        {
            get { return high_; }
            internal set { high_ = value; }
        }

        public double low
        {
            get { return low_; }
            internal set { low_ = value; }
        }

        public double open
        {
            get { return open_; }
            internal set { open_ = value; }
        }

        public double close
        {
            get { return close_; }
            internal set { close_ = value; }
        }

        public double settlement
        {
            get { return settlement_; }
            internal set { settlement_ = value; }
        }

        public ulong settlement_time
        {
            get { return settlement_time_; }
            internal set { settlement_time_ = value; }
        }

        public double open_interest
        {
            get { return open_interest_; }
            internal set { open_interest_ = value; }
        }

        public double indicative_settlement
        {
            get { return indicative_settlement_; }
            internal set { indicative_settlement_ = value; }
        }

        public double indicative_price
        {
            get { return indicative_price_; }
            internal set { indicative_price_ = value; }
        }

        public double indicative_quantity
        {
            get { return indicative_quantity_; }
            internal set { indicative_quantity_ = value; }
        }

        public double indicative_ask_price
        {
            get { return indicative_ask_price_; }
            internal set { indicative_ask_price_ = value; }
        }

        public double indicative_bid_price
        {
            get { return indicative_bid_price_; }
            internal set { indicative_bid_price_ = value; }
        }

        public TradingStatus status
        {
            get { return status_; }
            internal set { status_ = value; }
        }

        public bool isimpliedtrade
        {
            get { return isimpliedtrade_; }
            internal set { isimpliedtrade_ = value; }
        }

        public bool nullify
        {
            get { return nullify_; }
            internal set { nullify_ = value; }
        }
    }

    /// <summary>
    /// Value type: an element read into a local variable is a copy, so setting a property on that
    /// copy leaves the array unchanged. Writing through the array element itself, as in
    /// bid_list[i].price, does change it.
    /// </summary>
    internal struct MarketDepthLevel
    {
        private double price_;

        private double quantity_;

        private double implied_quantity_;

        private ulong num_orders_;

        public double price {
            get { return price_; }
            internal set { price_ = value; }
        }

        public double quantity
        {
            get { return quantity_; }
            internal set { quantity_ = value; }
        }

        public double implied_quantity
        {
            get { return implied_quantity_; }
            internal set { implied_quantity_ = value; }
        }

        public ulong num_orders
        {
            get { return num_orders_; }
            internal set { num_orders_ = value; }
        }

        /// <summary>
        /// Sets price, quantity and implied_quantity to a quiet NaN (IEEE 754 bit pattern
        /// 0x7FF8000000000000) and num_orders to 0. NaN compares unequal to every value, itself
        /// included, so tests for it need double.IsNaN rather than ==.
        /// </summary>
        internal void Init() {
            price_ = BitConverter.Int64BitsToDouble(0x7FF8000000000000);
            quantity_ = BitConverter.Int64BitsToDouble(0x7FF8000000000000);
            implied_quantity_ = BitConverter.Int64BitsToDouble(0x7FF8000000000000);
            num_orders_ = 0;
        }
        /// <summary>
        /// Built with the default constructor and Init is never called on it, so its doubles are
        /// 0.0, not NaN, and num_orders is 0. Reading it yields a copy.
        /// </summary>
        public static MarketDepthLevel emptyLevel = new MarketDepthLevel();
    }

    /// <summary>
    /// The depth counters and the level arrays are separate fields, so a depth of 3 does not
    /// guarantee that the array holds 3 elements.
    /// </summary>
    internal class MarketDepth
    {
        private ulong instrument_id_;

        private uint bid_depth_;

        private uint ask_depth_;

        private MarketDepthLevel[] bid_list_;

        private MarketDepthLevel[] ask_list_;

        public ulong instrument_id
        {
            get { return instrument_id_; }
            internal set { instrument_id_ = value; }
        }

        public UInt32 bid_depth
        {
            get { return bid_depth_; }
            internal set { bid_depth_ = value; }
        }

        public MarketDepthLevel[] bid_list
        {
            get { return bid_list_; }
            internal set { bid_list_ = value; }
        }

        public UInt32 ask_depth
        {
            get { return ask_depth_; }
            internal set { ask_depth_ = value; }
        }

        public MarketDepthLevel[] ask_list
        {
            get { return ask_list_; }
            internal set { ask_list_ = value; }
        }

        /// <summary>
        /// Both level arrays start null, not empty. Indexing bid_list or ask_list before they are
        /// assigned throws NullReferenceException, even when the depth is 0.
        /// </summary>
        public MarketDepth()
        {
            bid_depth_ = 0;
            ask_depth_ = 0;
            bid_list_ = null;
            ask_list_ = null;
        }

    }

    /// <summary>
    /// Unlike the market-data types, every property here has a public setter.
    /// </summary>
    internal class Connection
    {
        /// <summary>
        /// Connection Specific identifier
        /// </summary>
        private ulong id_;
        private MarketId market_;
        private ConnectionStatus status_;

        /// <summary>
        /// Connection Specific identifier
        /// </summary>
        public UInt64 id
        {
            get { return id_; }
            set { id_ = value; }
        }
        /// <summary>
        /// Market/Exchange identifier.
        /// </summary>
        public MarketId market_id
        {
            get { return market_; }
            set { market_ = value; }
        }

        /// <summary>
        /// Status of connection.
        /// </summary>
        public ConnectionStatus status
        {
            get { return status_; }
            set { status_ = value; }
        }

        /// <summary>
        /// Only id_ is set explicitly. market_ and status_ keep the zero members of their enums.
        /// </summary>
        public Connection()
        {
            id_ = 0;
        }

        /// <summary>
        /// A single shared instance with public setters, so a write to any of its properties is
        /// seen by every holder of this reference.
        /// </summary>
        static public Connection emptyConnection = new Connection();
    }

    /// <summary>
    /// count is a ulong kept apart from the connections array, whose length is an int. A count of 2
    /// with a null array is a state these types allow.
    /// </summary>
    internal class AccountConnectionStatus
    {
        private UInt64 account_id_;

        private UInt64 count_;

        private Connection[] connections_;

        public UInt64 account_id
        {
            get { return account_id_; }
            set { account_id_ = value; }
        }

        public UInt64 count
        {
            get { return count_; }
            set { count_ = value; }
        }

        public Connection[] connections
        {
            get { return connections_; }
            set { connections_ = value; }
        }


        public AccountConnectionStatus()
        {
            connections_ = null;
        }
    }

    internal class PriceSubscriptionResponse
    {
        /// <summary>
        /// Unique id to track the subscription.
        /// </summary>
        private string requestId_;

        /// <summary>
        /// Instrument identifier.
        /// </summary>
        private ulong instrumentId_;

        /// <summary>
        /// Subscription status.
        /// </summary>
        private SubscriptionStatus status_;

        public string request_id
        {
            get { return requestId_; }
            set { requestId_ = value; }
        }

        public UInt64 instrument_id
        {
            get { return instrumentId_; }
            set { instrumentId_ = value; }
        }

        public SubscriptionStatus status
        {
            get { return status_; }
            set { status_ = value; }
        }

        /// <summary>
        /// request_id stays null until assigned, so comparisons on it must allow for null.
        /// </summary>
        public PriceSubscriptionResponse()
        {
            requestId_ = null;
        }
    }

    /// <summary>
    /// One price update for an instrument. It combines book depth, trade statistics, four
    /// timestamps and flags that mark it as a snapshot or a status-only message.
    /// </summary>
    internal class PriceSnap
    {
        private ulong instrument_id_;

        private MarketDepth market_depth_;

        private TradeData trade_data_;

        private UInt32 conflation_count_;

        private UInt64 exchange_time_;

        private UInt64 sdk_recv_time_;

        private UInt64 client_recv_time_;

        private UInt64 server_recv_time_;

        private ImpliedsSource implieds_source_;

        private bool isSnapshot_;

        private bool isStatusMsg_;

        private SubscriptionStatus status_;



        public UInt64 instrument_id
        {
            get { return instrument_id_; }
            internal set { instrument_id_ = value; }
        }

        public MarketDepth market_depth
        {
            get { return market_depth_; }
            internal set { market_depth_ = value; }
        }

        public TradeData trade_data
        {
            get { return trade_data_; }
            internal set { trade_data_ = value; }
        }

        public UInt32 conflation_count
        {
            get { return conflation_count_; }
            internal set { conflation_count_ = value; }
        }

        public ulong exchange_time
        {
            get { return exchange_time_; }
            internal set { exchange_time_ = value; }
        }

        public ulong client_recv_time
        {
            get { return client_recv_time_; }
            internal set { client_recv_time_ = value; }
        }

        public UInt64 sdk_recv_time
        {
            get { return sdk_recv_time_; }
            internal set { sdk_recv_time_ = value; }
        }

        public UInt64 server_recv_time
        {
            get { return server_recv_time_; }
            internal set { server_recv_time_ = value; }
        }

        public ImpliedsSource implieds_source
        {
            get { return implieds_source_; }
            internal set { implieds_source_ = value; }
        }

        public bool is_snapshot
        {
            get { return isSnapshot_; }
            internal set { isSnapshot_ = value; }
        }

        public bool is_status_msg
        {
            get { return isStatusMsg_; }
            internal set { isStatusMsg_ = value; }
        }

        public SubscriptionStatus status
        {
            get { return status_; }
            internal set { status_ = value; }
        }

        /// <summary>
        /// Creates fresh MarketDepth and TradeData objects so both properties are non-null from the
        /// start. The depth's level arrays inside are still null. The timestamps start at the
        /// largest signed 64-bit value, the flags are false and status is Ok.
        /// </summary>
        public PriceSnap()
        {
            market_depth_ = new MarketDepth();
            trade_data_ = new TradeData();
            conflation_count_ = UInt32.MaxValue; // to indicate non set value
            exchange_time_ = 0x7FFFFFFFFFFFFFFF;
            sdk_recv_time_ = 0x7FFFFFFFFFFFFFFF;
            client_recv_time_ = 0x7FFFFFFFFFFFFFFF;
            server_recv_time_ = 0x7FFFFFFFFFFFFFFF;
            isSnapshot_ = false;
            isStatusMsg_ = false;
            status_ = SubscriptionStatus.Ok;
        }
    }

    /// <summary>
    /// Value type holding one trade. It has no constructor of its own, so a default Trade has every
    /// number at 0 and trade_id null, not the large start values used by PriceSnap. Copying a Trade
    /// copies the trade_id reference, not the string.
    /// </summary>
    internal struct Trade
    {
        private UInt64 time_;

        private double lastTradedPrice_;

        private double lastTradedQuantity_;

        private TradeSide side_;

        private TradeIndicator trdIndicator_;

        private string tradeId_;

        private ExchSupportedOTCTypes otcType_;

        private bool isImplied_;

        private bool islegTrade_;

        private double altLTP_;

        private double altLTQ_;

        private uint bidCpId_;

        private uint askCpId_;

        private ulong altTime_;

        public ulong time_stamp
        {
            get { return time_; }
            internal set { time_ = value; }
        }

        public double last_traded_price
        {
            get { return lastTradedPrice_; }
            internal set { lastTradedPrice_ = value; }
        }

        public double last_traded_quantity
        {
            get { return lastTradedQuantity_; }
            internal set { lastTradedQuantity_ = value; }
        }

        public TradeSide side
        {
            get { return side_; }
            internal set { side_ = value; }
        }

        public TradeIndicator trade_indicator
        {
            get { return trdIndicator_; }
            internal set { trdIndicator_ = value; }
        }

        public string trade_id
        {
            get { return tradeId_; }
            internal set { tradeId_ = value; }
        }

        public ExchSupportedOTCTypes otc_trade_type
        {
            get { return otcType_; }
            internal set { otcType_ = value; }
        }

        public bool isimpliedtrade
        {
            get { return isImplied_; }
            internal set { isImplied_ = value; }
        }
        public bool islegtrade
        {
            get { return islegTrade_; }
            internal set { islegTrade_ = value; }
        }

        public double alternate_last_traded_price
        {
            get { return altLTP_; }
            internal set { altLTP_ = value; }
        }

        public double alternate_last_traded_quantity
        {
            get { return altLTQ_; }
            internal set { altLTQ_ = value; }
        }

        public ulong alternate_time_stamp
        {
            get { return altTime_; }
            internal set { altTime_ = value; }
        }

        public uint bid_counterparty_id
        {
            get { return bidCpId_; }
            internal set { bidCpId_ = value; }
        }
        public uint ask_counterparty_id
        {
            get { return askCpId_; }
            internal set { askCpId_ = value; }
        }
    }

    /// <summary>
    /// A batch of trades for one instrument. count is a ulong stored apart from the trades array.
    /// </summary>
    internal class TimeAndSales
    {
        private UInt64 instrument_id_;

        private UInt64 count_;

        private Trade[] trades_;

        public ulong instrument_id
        {
            get { return instrument_id_; }
            internal set { instrument_id_ = value; }
        }

        public ulong count
        {
            get { return count_; }
            internal set { count_ = value; }
        }

        public Trade[] trades
        {
            get { return trades_; }
            internal set { trades_ = value; }
        }

        /// <summary>
        /// trades stays null until assigned, so readers must check it before taking Length or
        /// indexing.
        /// </summary>
        public TimeAndSales()
        {
            trades_ = null;
        }
    }

}
