/*
 * Extends InstrumentCatalog with constructors that pass their arguments unchanged to the base
 * class, and a Start method that calls the inherited DoAsync with true.
 */
using System;

namespace braredex
{
    public class InstrumentCatalogSubscription : InstrumentCatalog
    {
        public InstrumentCatalogSubscription(Product product, Dispatcher dispatcher)
            : base(product, dispatcher) { }

        public InstrumentCatalogSubscription(MarketId marketId_, ProductType productType, String productName, Dispatcher dispatcher)
            : base(marketId_, productType, productName, dispatcher) { }
        public void Start()
        {
            DoAsync(true);
        }
    }
}
