using System;

namespace braredex
{
    /// <summary>
    /// TimeAndSales Data.
    /// </summary>
    public struct TimeAndSalesData
    {
        private readonly TradeDirection direction;
        private readonly Instrument instrument;
        private readonly bool isOverTheCounter;
        private readonly DateTime timeStamp;
        private readonly Price tradePrice;
        private readonly Quantity tradeQuantity;
        private readonly ExchSupportedOTCTypes otcType;
        private readonly uint directAskCounterpartyId;
        private readonly uint directBidCounterpartyId;
        private readonly bool isLegTrade;
        private readonly bool isImplied;

        /// <summary>
        /// These are internal and mutable, unlike the readonly public fields, so library code can
        /// update them on its own copy of the struct.
        /// </summary>
        internal Price oldTradePrice_;
        internal Quantity oldTradeQuantity_;
        internal Price oldAltTradePrice_;
        internal Quantity oldAltTradeQuantity_;

        private static TimeAndSalesData MakeDefault()
        {
            // Counterparty ids default to uint.MaxValue, not zero, so a real id of zero can still
            // be told apart from "none".
            return new TimeAndSalesData(TradeDirection.Unknown, null, false, DateTime.MinValue,
                Price.Empty, Quantity.Empty, false, false, Price.Empty, Quantity.Empty, Price.Empty, Quantity.Empty,
                uint.MaxValue, uint.MaxValue, ExchSupportedOTCTypes.NotSet);
        }
        
        /// <summary>
        /// Note the argument order: legTrade and impliedTrade come before the old price and
        /// quantity pairs, and the OTC type comes last.
        /// </summary>
        internal TimeAndSalesData(TradeDirection direction, Instrument instrument, bool isOverTheCounter, DateTime timeStamp, Price tradePrice, Quantity tradeQuantity, bool legTrade, bool impliedTrade, Price oldTradePrice, Quantity oldtradeQuantity, Price oldAltTradePrice, Quantity oldAltTradeQuantity, uint directAskCounterparty, uint directBidCounterparty, ExchSupportedOTCTypes type)
        {
            this.direction = direction;
            this.instrument = instrument;
            this.isOverTheCounter = isOverTheCounter;
            this.timeStamp = timeStamp;
            this.tradePrice = tradePrice;
            this.tradeQuantity = tradeQuantity;
            directAskCounterpartyId = directAskCounterparty;
            directBidCounterpartyId = directBidCounterparty;
            isImplied = impliedTrade;
            isLegTrade = legTrade;
            otcType = type;


            oldTradePrice_ = oldTradePrice;
            oldTradeQuantity_ = oldtradeQuantity;
            oldAltTradePrice_ = oldAltTradePrice;
            oldAltTradeQuantity_ = oldAltTradeQuantity;
        }

        /// <summary>
        /// Direction of trade.
        /// </summary>
        public TradeDirection Direction { get { return direction; } }
        /// <summary>
        /// Instrument.
        /// </summary>
        public Instrument Instrument { get { return instrument; } }
        /// <summary>
        /// Whether the trade was an over the counter trade.
        /// </summary>
        public bool IsOverTheCounter { get { return isOverTheCounter; } }
        /// <summary>
        /// For (Options and Futures) and outrights: If the trade is a spread leg.
        /// </summary>
        public bool IsLegTrade { get { return isLegTrade; } }
        /// <summary>
        /// For (Options and Futures) and Outrights: Identifies if the underlying trade was implied or not.
        /// </summary>
        public bool IsImplied { get { return isImplied; } }
        /// <summary>
        /// Update time of market data.
        /// </summary>
        public DateTime TimeStamp { get { return timeStamp; } }
        /// <summary>
        /// TradingScreen Trade price.
        /// </summary>
        public Price TradePrice { get { return tradePrice; } }
        /// <summary>
        /// TradingScreen Trade quantity.
        /// </summary>
        public Quantity TradeQuantity { get { return tradeQuantity; } }
        /// <summary>
        /// Price friendly name of the lifter of the offer.
        /// </summary>
        [Obsolete("DirectAskCounterparty will be removed in a future release. Please use DirectAskCounterpartyId instead. ")]
        public Price DirectAskCounterparty { get { return Price.Empty; } }
        /// <summary>
        /// Price friendly name of the hitter of the bid.
        /// </summary>
        [Obsolete("DirectBidCounterparty will be removed in a future release. Please use DirectBidCounterpartyId instead. ")]
        public Price DirectBidCounterparty { get { return Price.Empty; } }
        /// <summary>
        /// Counterparty id of the lifter of the offer.
        /// </summary>
        public uint DirectAskCounterpartyId { get { return directAskCounterpartyId; } }
        /// <summary>
        /// Counterparty id of the hitter of the bid.
        /// </summary>
        public uint DirectBidCounterpartyId { get { return directBidCounterpartyId; } }
        /// <summary>
        /// Enum describing if the update was generated by a block trade or by an EFP (exchange for physical).
        /// </summary>
        public ExchSupportedOTCTypes OTCTradeType { get { return otcType; } }

        /// <summary>
        /// Printable.
        /// </summary>
        /// <returns>Csv of all values.</returns>
        public override string ToString()
        {
            // Dereferences instrument, so printing Empty or default(TimeAndSalesData) throws
            // NullReferenceException.
            return string.Format("{0}  {1}  {2} {3}@{4}  (Counterparties: {5},  {6})",
                instrument.Name, Direction, TimeStamp, TradeQuantity, TradePrice, DirectAskCounterpartyId, DirectBidCounterpartyId);
        }

        /// <summary>
        /// Empty instance of <see cref="TimeAndSalesData"/> with zero values.
        /// </summary>
        /// <remarks>Empty instances are not valid and should be used only as place holders.</remarks>
        public static TimeAndSalesData Empty = MakeDefault();
    }
}
