using System;

namespace braredex
{
    /// <summary>
    /// RequestForQuote Data.
    /// </summary>
    public struct RequestForQuoteData
    {
        private readonly Instrument instrument;
        private readonly RFQQuoteType quoteType;
        private readonly RFQOrderSide side;
        private readonly Price price;
        private readonly Quantity quantity;
        private readonly DateTime timeStamp;

        /// <summary>
        /// Builds the placeholder for Empty: null instrument, DateTime.MinValue timestamp, empty
        /// price and quantity, and NotSet type and side.
        /// </summary>
        private static RequestForQuoteData MakeDefault()
        {
            return new RequestForQuoteData(null, DateTime.MinValue, Price.Empty, Quantity.Empty, RFQQuoteType.NotSet, RFQOrderSide.NotSet);
        }

        /// <summary>
        /// Internal so only the library builds quotes; a default(RequestForQuoteData) made by users
        /// has the same null instrument as Empty.
        /// </summary>
        internal RequestForQuoteData(Instrument instrument, DateTime timeStamp, Price price, Quantity quantity, RFQQuoteType type, RFQOrderSide side)
        {
            this.instrument = instrument;
            this.timeStamp = timeStamp;
            this.price = price;
            this.quantity = quantity;
            quoteType = type;
            this.side = side;
        }

        /// <summary>
        /// Instrument.
        /// </summary>
        public Instrument Instrument { get { return instrument; } }
        /// <summary>
        /// Quote type.
        /// </summary>
        public RFQQuoteType QuoteType { get { return quoteType; } }
        /// <summary>
        /// Order side.
        /// </summary>
        public RFQOrderSide Side { get { return side; } }
        /// <summary>
        /// Update time of quote
        /// </summary>
        public DateTime TimeStamp { get { return timeStamp; } }
        /// <summary>
        /// Price of the instrument.
        /// </summary>
        public Price Price { get { return price; } }
        /// <summary>
        /// Quantity of the quote.
        /// </summary>
        public Quantity Quantity { get { return quantity; } }

        /// <summary>
        /// Return the RequestForQuoteData in string format.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Dereferences instrument, so calling this on Empty or any
            // default(RequestForQuoteData) throws NullReferenceException.
            return string.Format("{0} {1} [{2}] {3} {4}@{5} ", timeStamp, instrument.Name, QuoteType, Side, Quantity, Price);
        }

        /// <summary>
        /// Empty instance of <see cref="RequestForQuoteData"/> with zero values.
        /// </summary>
        /// <remarks>Empty instances are not valid and should be used only as place holders.</remarks>
        public static RequestForQuoteData Empty = MakeDefault();

    }
}
