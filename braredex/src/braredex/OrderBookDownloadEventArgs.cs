using System;
using System.Collections.Generic;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// OrderBookDownload event for posting raw and low-latency order data on OrderBookDownload event
    /// </summary>
    public class OrderBookDownloadEventArgs : EventArgs
    {
        /// <summary>
        /// The collection is kept by reference and not copied, so handlers see the same instance
        /// the sender passed in.
        /// </summary>
        private readonly IReadOnlyCollection<Order> orders_;


        /// <summary>
        /// Constructor for OrderBookDownload
        /// </summary>
        /// <param name="orders">The orders.</param>
        internal OrderBookDownloadEventArgs(IReadOnlyCollection<Order> orders)
        {
            orders_ = orders;
        }

        /// <summary>
        /// Contains the latest downloaded order collection.
        /// </summary>
        /// <value>The latest downloaded order collection.</value>
        public IReadOnlyCollection<Order> Orders
        {
            get { return orders_; }
        }

        /// <summary>
        /// Provides string representation of an OrderBookDownloadEventArgs instance
        /// </summary>
        public override string ToString()
        {
            // The text form is built from the whole collection, so its length grows with the
            // number of downloaded orders.
            return "Orders: " + ApiUtils.CollectionToString(Orders);
        }
    }
}
