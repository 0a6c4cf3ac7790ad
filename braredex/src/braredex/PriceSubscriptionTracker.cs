/*
 * Aggregates all price subscriptions for one instrument into a single server request. Each add or
 * remove adjusts a per-kind subscriber counter, then TrackSubscription recomputes the widest data
 * kind still needed and whether time-and-sales is wanted. UpdateSubscription and
 * RemoveSubscription compare that result with the previous one. Only when it changed, or on update
 * when a deeper book was asked for, do they rebuild the request exposed by
 * PriceSubscriptionRequest and return true. The depth level is copied from one details object to
 * the next because each recount replaces details_.
 */
using System;
using braredex.messages;
using braredex.messages.edge_server;
using braredex.util;

namespace braredex
{
    internal class PriceSubscriptionTracker
    {
        /// <summary>
        /// The first subscriber is counted before the request is built, so details_ already
        /// reflects it. This is the only request that carries the instrument's mod revision. The
        /// depth is recorded on the fresh details object afterwards.
        /// </summary>
        public PriceSubscriptionTracker(Instrument instrument, PriceSubscriptionType type, bool isTas, int marketDepthLevel)
        {
            this.instrument_ = instrument;
            this.TrackSubscription(type, isTas);
            ulong modRevision = 0;
            modRevision = instrument_.InstrumentDetails.ModRevision;
            request_ = NewPriceSubscription(instrument_.InstrumentDetails.Id, marketDepthLevel, details_,
                                            PriceSubCount, modRevision);
            this.details_.MarketDepthLevel = marketDepthLevel;
        }

        /// <summary>
        /// Counts the new subscriber, then rebuilds the request when the kind or the time-and-sales
        /// flag changed, or when a larger depth than the current one is asked for (int.MaxValue
        /// never counts as larger). Example: the current request is MarketDepth at depth 5. Adding
        /// MarketDepth at 10 keeps the details equal, but 5 &lt; 10, so a new request with
        /// maximum_depth 10 is built and true is returned. Adding at 3 returns false and the depth
        /// stays 5.
        /// </summary>
        public bool UpdateSubscription(PriceSubscriptionType type, bool isTas, int marketDepthLevel)
        {
            SubscriptionDetails prevSubscriptionDetails = this.details_;
            this.TrackSubscription(type, isTas);
            if (prevSubscriptionDetails != details_
                || (marketDepthLevel != int.MaxValue && prevSubscriptionDetails.MarketDepthLevel < marketDepthLevel))
            {
                this.request_ = NewPriceSubscription(instrument_.InstrumentDetails.Id, marketDepthLevel, details_,
                                                     PriceSubCount);
                this.details_.MarketDepthLevel = marketDepthLevel;
                return true;
            }
            // TrackSubscription replaced details_ with an object whose depth is zero, so the
            // previous depth is copied back even when no request is built.
            this.details_.MarketDepthLevel = prevSubscriptionDetails.MarketDepthLevel;
            return false;
        }

        /// <summary>
        /// Uncounts one subscriber and returns true only when the aggregate kind or time-and-sales
        /// flag changed. Example: with one DetailedDepth and one InsideMarket subscriber, removing
        /// DetailedDepth leaves InsideMarket as the widest kind, so a new Start request with
        /// maximum_depth 1 is built. Removing one of two InsideMarket subscribers changes nothing
        /// and returns false.
        /// </summary>
        public bool RemoveSubscription(PriceSubscriptionType type, bool isTas)
        {
            SubscriptionDetails prevSubscriptionDetails = this.details_;
            this.TrackSubscription(type, isTas, -1);
            if (prevSubscriptionDetails != details_)
            {
                // With no subscriber left, the instrument is unsubscribed with a Stop request.
                // Otherwise the narrower Start request keeps the depth already in effect.
                if (this.Finished == true)
                {
                    this.request_ = EndPriceSubscription(this.instrument_.InstrumentDetails.Id);
                }
                else
                {
                    this.request_ = NewPriceSubscription(
                        this.instrument_.InstrumentDetails.Id, 
                        prevSubscriptionDetails.MarketDepthLevel,
                        details_,
                        PriceSubCount);
                    this.details_.MarketDepthLevel = prevSubscriptionDetails.MarketDepthLevel;
                }
                return true;
            }
            this.details_.MarketDepthLevel = prevSubscriptionDetails.MarketDepthLevel;
            return false;
        }

        public Instrument Instrument
        {
            get
            {
                return instrument_;
            }
        }

        public PriceSubscriptionRequest PriceSubscriptionRequest
        {
            get
            {
                return request_;
            }
        }

        public PriceSubscriptionType PriceSubscriptionType
        {
            get
            {
                return details_.PriceType;
            }
        }

        /// <summary>
        /// True when every per-kind counter is zero and no time-and-sales subscriber remains.
        /// </summary>
        public bool Finished
        {
            get
            {
                if (this.detailedDepthSubscribers_ == 0 && this.marketDepthSubscribers_ == 0 && this.insideMarketSubscribers_ == 0 && this.tradeDataSubscribers_ == 0 && IsTimeAndSalesSubscription == false)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Total subscriber count across all kinds, including time-and-sales. A subscriber counted
        /// under time-and-sales is not also counted under its price kind.
        /// </summary>
        public int PriceSubCount
        {
            get
            {
                return this.detailedDepthSubscribers_ + this.marketDepthSubscribers_ + this.insideMarketSubscribers_ + this.tradeDataSubscribers_ + this.timeAndSalesSubscribers_;
            }
        }

        private bool IsTimeAndSalesSubscription
        {
            get
            {
                return this.timeAndSalesSubscribers_ > 0 ? true : false;
            }
        }

        /// <summary>
        /// A time-and-sales call changes only the time-and-sales counter, whatever its type, and a
        /// type not listed in the switch changes no counter. The count is +1 to add a subscriber
        /// and -1 to remove one.
        /// </summary>
        private void TrackSubscription(PriceSubscriptionType type, bool isTAS, int count = 1)
        {
            // Always update pricing and hence subscriber count.
            if (isTAS)
            {
                this.timeAndSalesSubscribers_ += count;
            }
            else
            {
                switch (type)
                {
                    case PriceSubscriptionType.TradeData:
                        tradeDataSubscribers_ += count;
                        break;
                    case PriceSubscriptionType.InsideMarket:
                        insideMarketSubscribers_ += count;
                        break;
                    case PriceSubscriptionType.MarketDepth:
                        marketDepthSubscribers_ += count;
                        break;
                    case PriceSubscriptionType.DetailedDepth:
                        detailedDepthSubscribers_ += count;
                        break;
                }
            }

            // now calculate widest current requirement...
            var priceType = PriceSubscriptionType.None;
            if (detailedDepthSubscribers_ > 0)
            {
                priceType = PriceSubscriptionType.DetailedDepth;
            }
            else if (marketDepthSubscribers_ > 0)
            {
                priceType = PriceSubscriptionType.MarketDepth;
            }
            else if (insideMarketSubscribers_ > 0)
            {
                priceType = PriceSubscriptionType.InsideMarket;
            }
            else if (tradeDataSubscribers_ > 0)
            {
                priceType = PriceSubscriptionType.TradeData;
            }

            // A new object is assigned rather than the old one being changed, which lets callers
            // keep the previous details for comparison.
            details_ = new SubscriptionDetails(priceType, IsTimeAndSalesSubscription);
        }

        /// <summary>
        /// The same array instance is assigned to every request, so changing its contents would
        /// change every request that holds it.
        /// </summary>
        private static int[] PriceSubFieldIds = new int[] { 0 };

        /// <summary>
        /// Builds a Start request with a fresh request id. Depth follows the kind: TradeData and
        /// None leave maximum_depth at 0, InsideMarket uses 1, and MarketDepth and DetailedDepth
        /// use depthLevel. Only DetailedDepth turns on detailed depth. A zero modRevision leaves
        /// instrument_mod_revision unset.
        /// </summary>
        private static PriceSubscriptionRequest NewPriceSubscription(ulong instrumentId, int depthLevel, SubscriptionDetails details, int priceSubCount, ulong modRevision = 0)
        {
            PriceSubscriptionRequest request = new PriceSubscriptionRequest();
            request.request_id = ApiUtils.GenerateRequestId();
            request.instrument_id = instrumentId;
            request.action = SubscriptionAction.Start;
            request.include_implieds = true;
            request.include_detailed_depth = false;
            if (modRevision != 0)
            {
                request.instrument_mod_revision = modRevision;
            }            
            request.maximum_depth = 0;
            request.pnl_only = false;
            request.field_id = PriceSubFieldIds;

            switch (details.PriceType)
            {
                case PriceSubscriptionType.TradeData:
                    request.field_id = PriceSubFieldIds;
                    break;
                case PriceSubscriptionType.InsideMarket:
                    request.field_id = PriceSubFieldIds;
                    request.maximum_depth = 1;
                    break;
                case PriceSubscriptionType.MarketDepth:
                    request.field_id = PriceSubFieldIds;
                    request.maximum_depth = depthLevel;
                    break;
                case PriceSubscriptionType.DetailedDepth:
                    request.field_id = PriceSubFieldIds;
                    request.maximum_depth = depthLevel;
                    request.include_detailed_depth = true;
                    break;
            }

            if (details.TimeAndSales)
            {
                // we need to enable time and sales data. It will stop conflation of trades.
                // All trade updates will come through market data stream...
                request.unconflated_time_sales_data = true;
            }
            else
            {
                request.unconflated_time_sales_data = false;
            }

            return request;
        }

        /// <summary>
        /// Builds a Stop request for the instrument with depth zero and the optional data flags
        /// cleared; it needs no tracker state.
        /// </summary>
        internal static PriceSubscriptionRequest EndPriceSubscription(ulong instrumentId)
        {
            PriceSubscriptionRequest request = new PriceSubscriptionRequest();
            request.request_id = ApiUtils.GenerateRequestId();
            request.instrument_id = instrumentId;
            request.action = SubscriptionAction.Stop;
            request.unconflated_time_sales_data = false;
            request.include_detailed_depth = false;
            request.maximum_depth = 0;

            return request;
        }

        private PriceSubscriptionRequest request_;
        private int tradeDataSubscribers_;
        private int insideMarketSubscribers_;
        private int marketDepthSubscribers_;
        private int detailedDepthSubscribers_;
        private int timeAndSalesSubscribers_;
        private Instrument instrument_;
        /// <summary>
        /// The current aggregate requirement, replaced on every recount. Its MarketDepthLevel is
        /// the depth the current request was built with.
        /// </summary>
        private SubscriptionDetails details_;

        /// <summary>
        /// Value object for the aggregate requirement. Equality and hashing use only PriceType and
        /// TimeAndSales, so two requirements with different depths compare equal. The hash (type
        /// times 100, plus 10 when time-and-sales is set) stays consistent with that equality.
        /// </summary>
        private class SubscriptionDetails
        {
            public SubscriptionDetails(PriceSubscriptionType type, bool tas)
            {
                PriceType = type;
                TimeAndSales = tas;
            }     

            public PriceSubscriptionType PriceType { get; set; }
            public bool TimeAndSales { get; set; }
            public int MarketDepthLevel { get; set; }

            public static bool operator ==(SubscriptionDetails left, SubscriptionDetails right)
            {
                return left.Equals(right);
            }

            public static bool operator !=(SubscriptionDetails left, SubscriptionDetails right)
            {
                return !(left == right);
            }

            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }
   
                if (ReferenceEquals(this, obj))
                {
                    return true;
                }

                if (obj is SubscriptionDetails == false)
                {
                    return false;
                }

                return this.Equals((SubscriptionDetails)obj);
            }

            public bool Equals(SubscriptionDetails other)
            {
                if (ReferenceEquals(this, other))
                {
                    return true;
                }
   
                if (this.PriceType == other.PriceType
                    && this.TimeAndSales == other.TimeAndSales)
                {
                    return true;
                }

                return false;
            }

            public override int GetHashCode()
            {
                int tasHashcode = TimeAndSales == true ? 10 : 0;

                return (int)PriceType * 100 + tasHashcode;
            }
        }
    }
}
