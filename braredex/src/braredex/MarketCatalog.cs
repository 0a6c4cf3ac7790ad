/*
 * Holds the market table fetched from the product data service when the catalog is built, and
 * relays trading-enabled changes to user handlers through TradingEnabledChanged.
 * MarketCatalogUpdatedEventArgs separately carries a list of added markets and an exception, which
 * the one-argument constructor leaves null.
 */
using System;
using System.Collections.Generic;

using braredex.util;

namespace braredex {
    public class MarketCatalog : UserEventHandler, IDisposable {
        protected static readonly CatLogger log = new CatLogger("MktCat");
        protected IReadOnlyDictionary<MarketId, Market> markets_;

        public event EventHandler<MarketStatusEventArgs> TradingEnabledChanged;

        internal MarketCatalog() {
            markets_ = JALVOZO.PDSService.GetAllMarkets();
        }

        internal void OnTradingEnabledChanged(MarketStatusEventArgs eventArgs) {
            this.InvokeEventHandler(TradingEnabledChanged, eventArgs);
        }

        internal override void LogException(Exception x) {
            log.LogException("User handler threw an exception. ", x);
        }

        public IReadOnlyDictionary<MarketId, Market> Markets {
            get {
                return markets_;        
            }
        }

        /// <summary>
        /// Nothing held here needs releasing, so disposal does nothing.
        /// </summary>
        public void Dispose() {
        }
    }

    public class MarketCatalogUpdatedEventArgs : EventArgs {
        readonly List<Market> marketsAdded;
        readonly Exception error;

        public MarketCatalogUpdatedEventArgs(List<Market> added) {
            this.marketsAdded = added;
            error = null;
        }

        public MarketCatalogUpdatedEventArgs(List<Market> added, Exception error) {
            this.marketsAdded = added;
            this.error = error;
        }

        public List<Market> Added {
            get { return this.marketsAdded; }
        }

        public Exception Error {
            get { return this.error; }
        }

        /// <summary>
        /// String.Format writes a null Error as an empty string, so a result without an error ends
        /// in "Error: " with nothing after it.
        /// </summary>
        public override string ToString() {
            return String.Format("{0}: {1}, {2}: {3}", "Added", this.Added.CollectionToString(), "Error", this.Error);
        }
    }
}
