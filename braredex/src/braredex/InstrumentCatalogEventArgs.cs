using System;

namespace braredex
{
    /// <summary>
    /// Arguments of the InstrumentCatalog OnData event: the catalog, whose Instruments hold what
    /// was downloaded, and the outcome of the download as the lookup's event arguments carry it
    /// (Found, or the failure with a message).
    /// </summary>
    public class InstrumentCatalogEventArgs : EventArgs
    {
        private readonly InstrumentCatalog catalog_;
        private readonly ProductDataEvent event_;
        private readonly string message_;

        internal InstrumentCatalogEventArgs(InstrumentCatalog catalog, ProductDataEvent code, string message)
        {
            catalog_ = catalog;
            event_ = code;
            message_ = message;
        }

        /// <summary>
        /// The catalog that was loaded.
        /// </summary>
        public InstrumentCatalog InstrumentCatalog { get { return catalog_; } }

        /// <summary>
        /// Found when the instruments were downloaded; otherwise why they were not.
        /// </summary>
        public ProductDataEvent Event { get { return event_; } }

        /// <summary>
        /// Human readable message for a failed download; empty when found.
        /// </summary>
        public string Message { get { return message_; } }
    }
}
