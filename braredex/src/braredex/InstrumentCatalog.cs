/*
 * Loads the instruments of one product on the SDK's inbound queue and hands the result to the
 * subscriber's dispatcher. DoAsync queues a task that takes the stored product, or resolves it
 * from the product key when none was given. It then asks the product data service for the
 * product's instruments. Deliver hops to the dispatcher, replaces Instruments and raises OnData. A
 * failure is delivered with an empty list and the mapped event, and a thrown exception is
 * delivered as RequestFailed with its message.
 */
using System;
using System.Collections.Generic;

namespace braredex
{
    /// <summary>
    /// The instruments of one product, downloaded through the product data service off the
    /// caller's thread; OnData is raised on the subscription's dispatcher once they are in
    /// Instruments, or with the failure when the product or its instruments could not be had.
    /// </summary>
    public abstract class InstrumentCatalog : UserEventHandler, IDisposable
    {
        protected readonly Dispatcher dispatcher_;
        protected bool disposedValue = false;

        protected static readonly util.CatLogger log = new util.CatLogger("InstrumentCatalog");

        private readonly ProductKey productKey_;
        private Product product_;
        /// <summary>
        /// Starts as an empty list and is replaced as a whole on the dispatcher thread, never
        /// modified in place.
        /// </summary>
        private IReadOnlyCollection<Instrument> instruments_ = new List<Instrument>();

        public event EventHandler<InstrumentCatalogEventArgs> OnData;

        protected InstrumentCatalog(Product product, Dispatcher dispatcher)
        {
            dispatcher_ = dispatcher;
            product_ = product;
            // The key is kept even when a product is given, for log and failure messages.
            productKey_ = product.Key;
        }

        protected InstrumentCatalog(MarketId marketId, ProductType productType, string productName, Dispatcher dispatcher)
        {
            dispatcher_ = dispatcher;
            // No product is known here, so DoAsync must resolve it from this key first.
            productKey_ = new ProductKey(marketId, productType, productName);
        }

        public Product Product { get { return product_; } }

        public IReadOnlyCollection<Instrument> Instruments { get { return instruments_; } }

        internal override void LogException(Exception x)
        {
            log.LogException("InstrumentCatalog user handler threw an exception. ", x);
        }

        public void Dispose()
        {
            disposedValue = true;
        }

        protected void DoAsync(bool follow)
        {
            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
            {
                try
                {
                    ProductDataService.ReturnCode ret = ProductDataService.ReturnCode.Success;
                    // Only the name-based constructor leaves product_ empty; a catalog built from
                    // a Product skips this service call.
                    if (Product.IsNullOrEmpty(product_))
                    {
                        product_ = JALVOZO.PDSService.GetProductByKey(productKey_, out ret);
                    }
                    // A Success reply that still yields no product becomes NotFound, so
                    // instruments are never requested for an empty product.
                    if (ret == ProductDataService.ReturnCode.Success && Product.IsNullOrEmpty(product_))
                    {
                        ret = ProductDataService.ReturnCode.NotFound;
                    }
                    // The instrument request overwrites ret, so the event delivered below reflects
                    // that call when the product step succeeded.
                    var list = ret == ProductDataService.ReturnCode.Success ? JALVOZO.PDSService.GetInstrumentsByProduct(product_, out ret) : null;
                    // A failed or null reply yields an empty list, so Instruments is never null
                    // after delivery.
                    var found = list != null ? new List<Instrument>(list) : new List<Instrument>();
                    // Success gives Found with an empty message. Any other code is mapped through
                    // InstrumentLookup.ToEvent, and the message carries the product key and the
                    // code.
                    Deliver(found, ret == ProductDataService.ReturnCode.Success ? ProductDataEvent.Found : InstrumentLookup.ToEvent(ret),
                            ret == ProductDataService.ReturnCode.Success ? string.Empty : "Instrument catalog " + productKey_.ToString() + ": " + ret.ToString());
                }
                catch (Exception x)
                {
                    log.LogException("Instrument catalog " + productKey_.ToString(), x);
                    Deliver(new List<Instrument>(), ProductDataEvent.RequestFailed, x.Message);
                }
            });
        }

        private void Deliver(List<Instrument> found, ProductDataEvent evt, string message)
        {
            dispatcher_.DispatchAction(() =>
            {
                // Set before the handler runs, so an OnData handler reading Instruments sees this
                // delivery's list.
                instruments_ = found;
                InvokeEventHandler(OnData, new InstrumentCatalogEventArgs(this, evt, message));
            });
        }
    }
}
