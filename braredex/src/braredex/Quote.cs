/*
 * Models the result of a request for quote and the keys used to route quote traffic to
 * subscribers. A Quote comes either from the exchange's QuoteRequestResponse or from a rejection
 * raised locally, with Status forced to Rejected. QuoteResponseData and QuoteSubscriptionData wrap
 * quotes and subscription events. They compare equal on a single id, so a filter built from that
 * id alone matches every event that carries it.
 */
using System;
using System.Threading;
using braredex.messages.order;

namespace braredex
{
    /// <summary>
    /// The answer to a request for quote: the exchange's response, or a rejection made by the SDK
    /// before the request went out.
    /// </summary>
    public class Quote
    {
        /// <summary>
        /// Seeded with the current tick count, so a new process starts its ids from a large,
        /// time-based value rather than from zero; shared by all threads.
        /// </summary>
        private static long clQuoteId_ = DateTime.UtcNow.Ticks;

        /// <summary>
        /// A client id for the next request for quote, unique in this process.
        /// </summary>
        internal static ulong NextClQuoteId()
        {
            // Interlocked.Increment returns the incremented value, so the first id is the seed
            // plus one and no two callers get the same id.
            return (ulong)Interlocked.Increment(ref clQuoteId_);
        }

        /// <summary>
        /// Local rejection: a null instrument gives InstrumentId 0, and ClQuoteId, AccountId, Side
        /// and TransactTime keep their default values.
        /// </summary>
        internal Quote(Instrument instrument, QuoteRequestRejectReason reason, RejectSource source, string text)
        {
            Instrument = instrument;
            InstrumentId = instrument == null ? 0 : instrument.Key.InstrumentId;
            RejectReason = reason;
            RejectSource = source;
            Text = text ?? string.Empty;
            Status = QuoteRequestStatus.Rejected;
            RequestId = string.Empty;
        }

        internal Quote(QuoteRequestResponse response)
        {
            // Each optional field of the response falls back to a default (0, empty text, NotSet)
            // when it is missing.
            InstrumentId = ServiceUtils.ul(response.instrument_id, 0);
            // The instrument is looked up only when the product data service exists; otherwise
            // Instrument stays null while InstrumentId is still set.
            Instrument = JALVOZO.PDSService != null ? JALVOZO.PDSService.GetInstrumentById(InstrumentId) : null;
            RequestId = ServiceUtils.s(response.request_id, string.Empty);
            // The response's cl_ord_id carries the client quote id that was sent with the request.
            ClQuoteId = ServiceUtils.ul(response.cl_ord_id, 0);
            AccountId = ServiceUtils.ul(response.account_id, 0);
            // A response without a status is treated as rejected.
            Status = response.status ?? QuoteRequestStatus.Rejected;
            RejectReason = response.reject_reason ?? QuoteRequestRejectReason.NotSet;
            RejectSource = response.reject_source ?? RejectSource.NotSet;
            Text = ServiceUtils.s(response.text, string.Empty);
            Side = response.side ?? OrderSide.NotSet;
            // transact_time is in nanoseconds since the epoch; a missing value is converted as 0.
            TransactTime = DateUtils.FromEpochNanos(ServiceUtils.ul(response.transact_time, 0));
        }

        public Instrument Instrument { get; private set; }

        public ulong InstrumentId { get; private set; }

        public string RequestId { get; private set; }

        public ulong ClQuoteId { get; private set; }

        public ulong AccountId { get; private set; }

        public QuoteRequestStatus Status { get; private set; }

        public QuoteRequestRejectReason RejectReason { get; private set; }

        public RejectSource RejectSource { get; private set; }

        public OrderSide Side { get; private set; }

        public DateTime TransactTime { get; private set; }

        public string Text { get; private set; }

        public override string ToString()
        {
            // For instrument 42, status Rejected, reason NotSet and empty text this gives "[42
            // Rejected NotSet ]".
            return "[" + InstrumentId.ToString() + " " + Status.ToString() + " " + RejectReason.ToString() + " " + Text + "]";
        }
    }

    /// <summary>
    /// A quote for the subscribers of its instrument; as a filter it selects one instrument.
    /// </summary>
    internal class QuoteResponseData
    {
        /// <summary>
        /// Filter form: Quote stays null, and only InstrumentId matters for matching.
        /// </summary>
        internal QuoteResponseData(ulong instrumentId)
        {
            InstrumentId = instrumentId;
        }

        internal QuoteResponseData(Quote quote)
        {
            Quote = quote;
            InstrumentId = quote.InstrumentId;
        }

        internal ulong InstrumentId { get; private set; }
        internal Quote Quote { get; private set; }

        /// <summary>
        /// Equality and the hash use InstrumentId alone, so a filter equals every quote event for
        /// that instrument, whatever the quote holds.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as QuoteResponseData;
            return other != null && other.InstrumentId == InstrumentId;
        }

        public override int GetHashCode()
        {
            return InstrumentId.GetHashCode();
        }
    }

    /// <summary>
    /// A request for quote seen on a product, or the status of the subscription to them; as a
    /// filter it selects one product.
    /// </summary>
    internal class QuoteSubscriptionData
    {
        /// <summary>
        /// Filter form, with RequestForQuote left null.
        /// </summary>
        internal QuoteSubscriptionData(ulong productId)
        {
            ProductId = productId;
            Status = SubscriptionStatus.Ok;
        }

        internal QuoteSubscriptionData(messages.edge_server.RequestForQuote quote)
        {
            RequestForQuote = quote;
            // A request for quote without a product id maps to product 0.
            ProductId = ServiceUtils.ul(quote.product_id, 0);
            Status = SubscriptionStatus.Ok;
        }

        /// <summary>
        /// Status message about the subscription itself; RequestForQuote stays null, and a missing
        /// status becomes Unknown.
        /// </summary>
        internal QuoteSubscriptionData(messages.edge_server.RFQSubscriptionResponse response)
        {
            ProductId = ServiceUtils.ul(response.product_id, 0);
            Status = response.status ?? SubscriptionStatus.Unknown;
            IsStatusMsg = true;
        }

        internal ulong ProductId { get; private set; }
        internal messages.edge_server.RequestForQuote RequestForQuote { get; private set; }
        internal SubscriptionStatus Status { get; private set; }
        internal bool IsStatusMsg { get; private set; }

        /// <summary>
        /// Matches on ProductId only, so a status message and a request for quote on the same
        /// product compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as QuoteSubscriptionData;
            return other != null && other.ProductId == ProductId;
        }

        public override int GetHashCode()
        {
            return ProductId.GetHashCode();
        }
    }
}
