using System;


namespace braredex
{

    /// <summary>
    /// Object representing the subject of an error callback.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        public ErrorType ErrorType
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        /// <summary>
        /// With no message given, Message defaults to an empty string.
        /// </summary>
        internal ErrorEventArgs(ErrorType etype, string msg = "")
        {
            this.ErrorType = etype;
            Message = msg;
        }

        /// <summary>
        /// Returns a string representation of Error EventArgs
        /// </summary>
        /// <returns>error string</returns>
        public override string ToString()
        {
            return string.Format("{0}: {1}: {2}", "ErrorEventArgs", ErrorType, Message);
        }
    }

    /// <summary>
    /// An error that is associated with a Time and Sales Subscription.
    /// </summary>
    public sealed class TimeAndSalesUpdateSubscriptionErrorEventArgs : ErrorEventArgs
    {
        public ulong instrument;


        internal TimeAndSalesUpdateSubscriptionErrorEventArgs(ulong inst, string msg = "") : base(braredex.ErrorType.TimeAndSalesUpdateSubscriptionError, msg)
        {
            instrument = inst;
           
        }

    }

	/// <summary>
	/// An error that is associated with a Fill Download.
	/// </summary>
	public sealed class FillDownloadErrorEventArgs : ErrorEventArgs
	{
		public ulong accountId;
		public MarketId marketId;


		internal FillDownloadErrorEventArgs(ulong acct, MarketId mktId, string msg = "") : base(braredex.ErrorType.FillDownloadError, msg)
		{
			accountId = acct;
			marketId = mktId;

		}

	}

    /// <summary>
    /// An error indicating the support for a request is not implemented in the current version.
    /// </summary>
    public sealed class NotSupportedEventArgs : ErrorEventArgs
    {
        internal NotSupportedEventArgs(string msg = "") : base(braredex.ErrorType.NotSupported, msg)
        {
        }
    }

    /// <summary>
    /// An error that is associated with a Price Subscription.
    /// </summary>
    public sealed class PriceSubscriptionErrorEventArgs : ErrorEventArgs
    {
        /// <summary>
        /// The instrument for the subscription that errored.
        /// </summary>
        public ulong instrument;
        /// <summary>
        /// The depth requested for the subscription that errored
        /// </summary>
        public int depthLevel;

        internal PriceSubscriptionErrorEventArgs(ulong inst, int depth, string msg = "") : base(braredex.ErrorType.PriceSubscriptionError, msg)
        {
            instrument = inst;
            depthLevel = depth;
        }

    }

    /// <summary>
    /// An error that is associated with a Greeks Subscription.
    /// </summary>
    public sealed class GreeksSubscriptionErrorEventArgs : ErrorEventArgs
    {
        /// <summary>
        /// The instrument for the subscription that errored.
        /// </summary>
        public ulong instrument;

        /// <summary>
        /// This reports PriceSubscriptionError, not a Greeks-specific type, so handlers cannot tell
        /// the two apart by ErrorType.
        /// </summary>
        internal GreeksSubscriptionErrorEventArgs(ulong inst, string msg = "") : base(braredex.ErrorType.PriceSubscriptionError, msg)
        {
            instrument = inst;
        }
    }


    /// <summary>
    /// An error that is associated with a OptionsChain Subscription.
    /// </summary>
    public sealed class OptionsChainSubscriptionErrorEventArgs : ErrorEventArgs
    {
        public MarketId mrkId;
        public string product;
        public string term;

        public string startStrike;

        public string endStrike;

        /// <summary>
        /// This also reports PriceSubscriptionError.
        /// </summary>
        internal OptionsChainSubscriptionErrorEventArgs(MarketId mrkId, string product, string term, string startStrike, string endStrike, string msg = "") : base(braredex.ErrorType.PriceSubscriptionError, msg)
        {
            this.mrkId = mrkId;
            this.product = product;
            this.term = term;
            this.startStrike = startStrike;
            this.endStrike = endStrike;
        }

    }

    /// <summary>
    /// An error that is associated with a Quote Update Subscription
    /// </summary>
    public sealed class QuoteUpdateSubscriptionErrorEventArgs : ErrorEventArgs
    {
        /// <summary>
        /// The Product for the subscription that errored
        /// </summary>
        public ulong product;
        internal QuoteUpdateSubscriptionErrorEventArgs(ulong prod, string msg = "") : base(braredex.ErrorType.QuoteUpdateSubscriptionError, msg)
        {
            product = prod;

        }

    }
}
