using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace braredex
{
    /// <summary>
    /// Class for returning a RequestForQuote object with a product, an RFQ data array and possibly an error message
    /// into the user event space via the subscription. 
    /// </summary>
    public class RequestForQuoteEventArgs : EventArgs
    {
        private readonly Product product;
        private readonly ICollection<RequestForQuoteData> data;
        private readonly Exception error;
        /// <summary>
        /// The NotSet initializer is always overwritten by the constructor; the short constructor
        /// passes Ok.
        /// </summary>
        private readonly SubscriptionStatus status = SubscriptionStatus.NotSet;

        /// <summary>
        /// Default constructor.
        /// <param name="product"><see cref="Product"/></param>
        /// <param name="data">Array of request for quote data</param>
        /// </summary>
        public RequestForQuoteEventArgs(Product product, ICollection<RequestForQuoteData> data)
            : this(product, data, SubscriptionStatus.Ok, null)
        {
        }

        /// <summary>
        /// Constructor that includes an error message.
        /// </summary>
        /// <param name="product"><see cref="Product"/></param>
        /// <param name="data">Array of request for quote data</param>
        /// <param name="status"><see cref="SubscriptionStatus"/></param> 
        /// <param name="error">Exception raised</param>
        public RequestForQuoteEventArgs(Product product, ICollection<RequestForQuoteData> data, SubscriptionStatus status, Exception error)
        {
            this.product = product;
            // Copies the caller's collection into a read-only wrapper, so handlers cannot change
            // the list and later changes by the sender are not seen. A null data argument throws
            // here from ToList.
            this.data = new ReadOnlyCollection<RequestForQuoteData>(data.ToList());
            this.status = status;
            this.error = error;
        }

        /// <summary>
        /// Accessor for product
        /// </summary>
        public Product Product { get { return product; } }

        /// <summary>
        /// Accessor for data
        /// </summary>
        public ICollection<RequestForQuoteData> Data { get { return data; } }

        /// <summary>
        /// Accessor for error
        /// </summary>
        public Exception Error { get { return error; } }

        /// <summary>
        /// Accessor for status
        /// </summary>
        public SubscriptionStatus SubscriptionStatus { get { return status; } }


        /// <summary>
        /// Returns the request object in string format.
        /// </summary>
        /// <returns>String value</returns>
        public override string ToString()
        {
            // Status is not included in the printed text, only product, data and error.
            return string.Format("{0}: {1}, {2}: {3}, {4}: {5}", "Product", Product, "Data", util.ApiUtils.CollectionToString(Data), "Error", Error);
        }
    }
}
