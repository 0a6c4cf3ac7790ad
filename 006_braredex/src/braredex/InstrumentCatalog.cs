using System;
using System.Collections.Generic;

namespace braredex
{
    /// <summary>
    /// The instruments of one product, downloaded through the product data service off the
    /// caller's thread; OnData is raised on the subscription's dispatcher once they are in
    /// Instruments.
    /// </summary>
    public abstract class InstrumentCatalog : UserEventHandler, IDisposable
    {
        protected readonly Dispatcher dispatcher_;
        protected bool disposedValue = false;

        protected static readonly util.CatLogger log = new util.CatLogger("InstrumentCatalog");

        private readonly ProductKey productKey_;
        private Product product_;
        private IReadOnlyCollection<Instrument> instruments_ = new List<Instrument>();

        public event EventHandler OnData;

        protected InstrumentCatalog(Product product, Dispatcher dispatcher)
        {
            dispatcher_ = dispatcher;
            product_ = product;
            productKey_ = product.Key;
        }

        protected InstrumentCatalog(MarketId marketId, ProductType productType, string productName, Dispatcher dispatcher)
        {
            dispatcher_ = dispatcher;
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
                    ProductDataService.ReturnCode ret;
                    if (Product.IsNullOrEmpty(product_))
                    {
                        product_ = JALVOZO.PDSService.GetProductByKey(productKey_, out ret);
                    }
                    var list = JALVOZO.PDSService.GetInstrumentsByProduct(product_, out ret);
                    var found = list != null ? new List<Instrument>(list) : new List<Instrument>();
                    dispatcher_.DispatchAction(() =>
                    {
                        instruments_ = found;
                        InvokeEventHandler(OnData);
                    });
                }
                catch (Exception x)
                {
                    log.LogException("Instrument catalog " + productKey_.ToString(), x);
                }
            });
        }
    }
}
