using System;

namespace braredex
{
    /// <summary>
    /// Represents a Currency update event
    /// </summary>
    public class CurrencyUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// The default is overwritten by the constructor, so it only shows if construction fails.
        /// </summary>
        private Currency currency_ = Currency.Empty;

        internal CurrencyUpdatedEventArgs(Currency currency)
        {
            currency_ = currency;
        }
 

        /// <summary>
        /// The currency of the event.
        /// </summary>
        public Currency Currency
        {
            get { return currency_; }
        }
    }
}
