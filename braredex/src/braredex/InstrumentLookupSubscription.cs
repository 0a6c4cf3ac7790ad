using System;

namespace braredex
{
    /// <summary>
    /// Subscribe to instrument information and continue to receive updates
    /// </summary>
    public class InstrumentLookupSubscription : InstrumentLookup
    {
        /// <summary>
        /// New market subscription request
        /// </summary>
        /// <param name="dispatcher">Subscription dispatcher</param>
        /// <param name="marketId_">Market ID</param>
        /// <param name="productType">Product Type</param>
        /// <param name="productName">Product Name</param>
        /// <param name="alias">Subscription alias</param>
        public InstrumentLookupSubscription(
            Dispatcher dispatcher, 
            MarketId marketId_, 
            ProductType productType, 
            string productName,
            string alias) 
            : base(dispatcher, marketId_, productType, productName, alias)
        {
        }

        /// <summary>
        /// New market subscription request
        /// </summary>
        /// <param name="dispatcher">Subscription dispatcher</param>
        /// <param name="instrumentKey">Instrument ID</param>
        public InstrumentLookupSubscription(
            Dispatcher dispatcher, 
            InstrumentKey instrumentKey) 
            : base(dispatcher, instrumentKey)
        {
        }

        /// <summary>
        /// New market subscription request
        /// </summary>
        /// <param name="dispatcher">Subscription dispatcher</param>
        /// <param name="key">Product ID</param>
        /// <param name="alias">Subscription alias</param>
        public InstrumentLookupSubscription(
            Dispatcher dispatcher,
            ProductKey key,
            string alias)
            : base(dispatcher, key.MarketId, key.Type, key.Name, alias)
        {
        }

        /// <summary>
        /// Subscribe
        /// </summary>
        public void Start()
        {
            // The constructors here only pass their arguments to the base lookup, so this is the
            // one call this class adds. It runs the inherited DoAsync with true, and calling Start
            // again goes straight back to DoAsync, since nothing here records that the
            // subscription has already started.
            this.DoAsync(true);
        }
    }
}
